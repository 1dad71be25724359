using System;
using System.IO;

namespace JALBEREX.UZ.Conn
{
    class DefValConn
    {

        #region App Environment Path
        /// <summary>
        /// Every default path is built from this folder. It ends with a backslash, so file names
        /// are appended directly.
        /// </summary>
        private static string dfp = @"C:\LORBETRO_Data\";

        public static string AppDefPath { get; set; } = dfp;

        #endregion

        #region DevicePath



        public static string DefaultDevicePath { get; set; } = dfp + "devices.txt";

        public static string DefaultDeviceLogPath { get; set; } = dfp + "Device_logs";

        public static string DefaultDeviceReportPath { get; set; } = dfp + "Device_Reports.txt";

        #endregion
    }
}
