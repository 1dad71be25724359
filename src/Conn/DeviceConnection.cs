/*
 * Wraps the uDefine.rtsdrv scale driver's connect and disconnect calls and checks a device count
 * against a limit. ConnectScale and BulkConnectScale make the same driver call and differ only in
 * how a failure is reported: ConnectScale shows a message box, while BulkConnectScale writes a
 * line to the report file through DeviceData.SaveReportPLU.
 */
using System;
using System.Windows.Forms;

namespace JALBEREX.UZ.Conn
{
    class DeviceConnection
    {
        //Function for connection device
        public static bool ConnectScale(string IPAddr)

        {
            int result;
            string AppPath = "";
            // The config path is relative, so system.cfg is looked up in the process's current
            // directory; only a negative driver result counts as a failure.
            string ConfigFilePath = @".\system.cfg";
            result = uDefine.rtsdrv.rtscaleConnectEx(AppPath, ConfigFilePath, IPAddr);
            if (result < 0)
            {
                string msg = "Что-то пошло не так. Пожалуйста, повторите попытку позже!";
                var caption = "Ошибка подключения!";

                MessageBox.Show(msg, caption);
                return false;
            }
            return true;
        }

        //Function for connection device
        public static bool BulkConnectScale(string IPAddr)

        {
            int result;
            string AppPath = "";
            string ConfigFilePath = @".\system.cfg";
            result = uDefine.rtsdrv.rtscaleConnectEx(AppPath, ConfigFilePath, IPAddr);


            if (result < 0)
            {
                string msg = "Ошибка подключения! Что-то пошло не так...";
                Lib.DeviceData.SaveReportPLU(msg);

                return false;
            }
            return true;
        }

        //Function for disconnection device 
        public static bool DisconnectScale(string IPAddr)

        {

            // Any non-zero result, not only a negative one, is treated as a failed disconnect.
            if (uDefine.rtsdrv.rtscaleDisConnectEx(IPAddr) != 0)
                return false;
            return true;
        }



        //Function for taking limit of count devices
        public static bool DevLimitCheck(int DevLimit, int CurInfo)
        
        {
            // With a limit of 1, a count of 0 passes; a count of 1 or more shows the message and
            // returns false.
            if(DevLimit <= CurInfo)
            {
                string msg = String.Format("Срок действия ограничения на добавление устройств истек! Пожалуйста, обновите лицензию! \n Ваш текущий лимит на количество устройств: {0}", DevLimit);
                var icon = "Ошибка активации!";

                MessageBox.Show(msg, icon);

                return false;
            }
            return true;
        }





    }
}
