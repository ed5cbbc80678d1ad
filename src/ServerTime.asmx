<%@ WebService Language="C#" CodeBehind="ServerTime.asmx.cs" Class="TimeService.ServerTime" %>
