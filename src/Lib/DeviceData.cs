using System;
using System.IO;
using System.Linq;
using JALBEREX.UZ.Conn;
using JALBEREX.UZ.Lib;
using System.Windows.Forms;

namespace JALBEREX.UZ.Lib
{
    /// <summary>
    /// Keeps the device list file, one device per line, and appends to the report file. Failures
    /// are shown in a message box rather than thrown to the caller.
    /// </summary>
    class DeviceData
    {
        //Create New Device
        public static void CreateNewData(string DeviceName, string DeviceIP, int AutoUploadStatus, string DownloadPath)
        {
            // Both branches write the same line; only the way the file is opened differs.
            if (!File.Exists(DefValConn.DefaultDevicePath))

            {
                try
                {
                    using (StreamWriter logger = File.CreateText(DefValConn.DefaultDevicePath))
                    {
                        // Line format is Name|IP|AutoUploadStatus|DownloadPath, with the flag
                        // written as an integer. Edit and remove later match this exact text.
                        logger.WriteLine("{0}|{1}|{2}|{3}", DeviceName, DeviceIP, AutoUploadStatus, DownloadPath);
                        logger.Close();

                        // Messaage
                        string msg = "Устройство успешно добавлено";
                        var caption = "Успешно";
                        MessageBox.Show(msg, caption);
                    }
                }

                catch(Exception e)
                {
                    string msg = e.Message;
                    var caption = "Предупреждение";
                    MessageBox.Show(msg, caption);
                }
            }
            else
            {
                try
                {

                    using (StreamWriter logger = File.AppendText(DefValConn.DefaultDevicePath))
                    {
                        logger.WriteLine("{0}|{1}|{2}|{3}", DeviceName, DeviceIP, AutoUploadStatus, DownloadPath);
                        logger.Close();

                        // Messaage
                        string msg = "Устройство успешно добавлено";
                        var caption = "Успешно";
                        MessageBox.Show(msg, caption);
                    }

                }
                catch(Exception e)
                {
                    string msg = e.Message;
                    var caption = "Предупреждение";
                    MessageBox.Show(msg, caption);
                }
            }
        }

        //Update Edited Info about device 
        public static void SaveEditedDeviceInfo(string DeviceName, string DeviceIP, int AutoUploadStatus, string DownloadPath)
        {
            try
            {
                // Finds the device by its whole stored line in ExtraDeviceData.DeviceFullInfo, so
                // that property must hold the selected line exactly. Only a whole line equal to it
                // is replaced; with none (or nothing selected) the index is -1 and the edit fails.
                var lines = File.ReadAllLines(DefValConn.DefaultDevicePath);
                lines[Array.IndexOf(lines, ExtraDeviceData.DeviceFullInfo)] = String.Format("{0}|{1}|{2}|{3}", DeviceName, DeviceIP, AutoUploadStatus, DownloadPath);
                File.WriteAllLines(DefValConn.DefaultDevicePath, lines);

                // Message
                string msg = "Устройство успешно изменено";
                var caption = "Успешно";
                MessageBox.Show(msg, caption);
            }
            catch(Exception e)
            {
                string msg = e.Message;
                var caption = "Предупреждение";
                MessageBox.Show(msg, caption);
            }
        }

        //REmove Selected Device Info
        public static void RemoveDeviceInfo()
        {

            string filePath = DefValConn.DefaultDevicePath;
            try
            {
                // Lines are trimmed before comparing, so surrounding spaces in the file still
                // match. Every line equal to the selected device is dropped, not just the first.
                string[] lines = File.ReadAllLines(filePath).Where(line =>
                   line.Trim() != ExtraDeviceData.DeviceFullInfo) // do it right away,
                   .ToArray(); // avoid consecutive Linq expressions :)
                File.WriteAllLines(filePath, lines);

                // Message
                string msg = "Устройство успешно изменено";
                var caption = "Успешно";
                MessageBox.Show(msg, caption);
            }
            catch(Exception e)
            {
                string msg = e.Message;
                var caption = "Предупреждение";
                MessageBox.Show(msg, caption);
            }
        }

        //Createing report file in dnamically for save all plu success or fail infos
        public static void CreateReportFile(string path)
        {
            // path is joined without a separator, so it must be a bare file name; AppDefPath
            // already ends with a backslash.
            string filePath = DefValConn.AppDefPath + path;

            // An existing report is left untouched; only a new file gets the header line.
            if (!File.Exists(filePath))
            {
                try
                {
                    using (StreamWriter logger = File.CreateText(filePath))
                    {
                        
                        logger.WriteLine("=================== Report =======================\n");
                        logger.Close();

                        // Messaage
                        string msg = "успешно добавлено";
                        var caption = "Успешно";
                        MessageBox.Show(msg, caption);
                    }
                }

                catch(Exception e)
                {
                    string msg = e.Message;
                    var caption = "Предупреждение";
                    MessageBox.Show(msg, caption);
                }
            }

        }

        //Save file report
        public static void SaveReportPLU(string msg)
        {
            // ReportFilePathInfo must be set before the first call. Like CreateReportFile and the
            // journal, it is a name inside AppDefPath; each message becomes one appended line.
            string filePath = DefValConn.AppDefPath + ExtraDeviceData.ReportFilePathInfo;

            try
            {
                using (StreamWriter logger = File.AppendText(filePath))
                {
                    logger.WriteLine(msg);
                    logger.Close();
                }

            }
            catch(Exception e)
            {
                // A failed report write goes to the device log instead, so a bulk run can keep
                // going. An exception from this fallback write reaches the caller.
                string MyFilePath = DefValConn.DefaultDeviceLogPath;
                using (StreamWriter logger = File.AppendText(MyFilePath))
                {
                    logger.WriteLine("Error: {0}", e.Message);
                    logger.Close();
                }
            }
        }




        
    }
}
