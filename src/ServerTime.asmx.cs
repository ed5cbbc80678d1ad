/*
 * Exposes the server clock as ASMX web methods in two parallel sets, UTC and local, each giving
 * formatted text, an OLE Automation date serial, whole seconds from the 1970 base and that count
 * in hex. The integer and hex forms come from their set's private serial helper, so each call
 * reads the clock once.
 */
namespace TimeService
{
    using System;
    using System.Web;
    using System.Web.Services;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [WebService(Namespace="http://tempuri.org/")]
    public partial class ServerTime : System.Web.Services.WebService
    {
        public ServerTime()
        {
            CodeVersion = "v1.00.00";
            InitializeComponent();
        }

        /// <summary>
        /// Releases the container only on explicit disposal, then lets the base WebService clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "UTC"
        [WebMethod(Description="Query the ASP server for the current UTC time in a human-readable format")]
        public string GetUTC()
        {
            // The "u" pattern yields invariant yyyy-MM-dd HH:mm:ssZ text, and UtcNow is already
            // UTC, so no zone conversion happens.
            return DateTime.UtcNow.ToString("u");
        }

        [WebMethod(Description="Query the ASP server for the current UTC time as an OLE DB time")]
        public double GetUTCSerial()
        {
            return _GetUTCSerial();
        }

        [WebMethod(Description="Query the ASP server for the current UTC time as the number of seconds since January 1, 1970 GMT")]
        public int GetUTCInt()
        {
            return _GetUTCInt();
        }

        [WebMethod(Description="Query the ASP server for the current UTC time as an 8-digit hexadecimal number suitable for prefixing testfiles")]
        public string GetUTCDts()
        {
            // Conversion.Hex writes uppercase digits with no zero padding, so a positive count
            // below 0x10000000 gives fewer than eight digits.
            return Conversion.Hex(_GetUTCInt());
        }

        private double _GetUTCSerial()
        {
            return DateTime.UtcNow.ToOADate();
        }

        private int _GetUTCInt()
        {
            // Serial 25569 is midnight on 1 January 1970 and a day has 86400 seconds, so serial
            // 25570.5 gives 1.5 × 86400 = 129600. Math.Round rounds halves to even, and
            // Convert.ToInt32 throws OverflowException once the count passes Int32.MaxValue.
            return Convert.ToInt32(System.Math.Round((this._GetUTCSerial() - 25569) * 86400));
        }
        #endregion

        #region "Local"
        [WebMethod(Description="Query the ASP server for the current local time in a human-readable format")]
        public string GetLocal()
        {
            return DateTime.Now.ToString("s");
        }

        [WebMethod(Description="Query the ASP server for the current local time as an OLE DB time")]
        public double GetLocalSerial()
        {
            return _GetLocalSerial();
        }

        [WebMethod(Description="Query the ASP server for the current local time as the number of seconds since January 1, 1970 GMT")]
        public int GetLocalInt()
        {
            return _GetLocalInt();
        }

        [WebMethod(Description="Query the ASP server for the current local time as an 8-digit hexadecimal number suitable for prefixing testfiles")]
        public string GetLocalDts()
        {
            return Conversion.Hex(_GetLocalInt());
        }

        private double _GetLocalSerial()
        {
            return DateTime.Now.ToOADate();
        }

        private int _GetLocalInt()
        {
            // Uses the same arithmetic on the local serial, so the result differs from the UTC
            // count by the server's current UTC offset.
            return Convert.ToInt32(System.Math.Round((this._GetLocalSerial() - 25569) * 86400));
        }
        #endregion
    }
}
