/*
 * Holds process-wide static state shared by the device code: the selected device's IP and stored
 * line, the report file name, limits, and the two department codes that uploads assign. Every
 * property is settable, so any class can change what others read.
 */
using JALBEREX.UZ.Conn;
using JALBEREX.UZ.Lib;

namespace JALBEREX.UZ.Lib
{
    class ExtraDeviceData
    {

        public static int BarCodeTypeSht { get; set; } = 26;


        public static int BarCodeTypeKg { get; set; } = 27;

        public static string DeviceNameInfo { get; set; }

        public static string DeviceIpAddress { get; set; }

        public static int DownloadPathCheckedStatus { get; set; }

        public static string DownloadPathCheckedStatusUrl { get; set; }

        public static string DeviceFullInfo { get; set; }

        public static string ReportFilePathInfo { get; set; }

        public static int DeviceLimitInfo { get; set; } = 1;

        public static int CurrentDeviceList { get; set; } = 0;



    }
}
