/*
 * Default file locations, all built as fixed paths under one absolute folder on drive C.
 */
using System;
using System.IO;

namespace JALBEREX.UZ.Conn
{
    class DefValConn
    {

        #region App Environment Path
        private static string dataFolder = @"C:\LORBETRO_Data\";

        /// <summary>
        /// The device paths below are built from dataFolder when the class initialises, so setting
        /// AppDefPath later does not move them.
        /// </summary>
        public static string AppDefPath { get; set; } = dataFolder;

        #endregion

        #region DevicePath



        public static string DefaultDevicePath { get; set; } = dataFolder + "devices.txt";

        public static string DefaultDeviceLogPath { get; set; } = dataFolder + "Device_logs";

        public static string DefaultDeviceReportPath { get; set; } = dataFolder + "Device_Reports.txt";

        #endregion
    }
}
