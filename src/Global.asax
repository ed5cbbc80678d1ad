<%@ Application Codebehind="Global.asax.cs" Inherits="TimeService.Global" Language="C#" %>
