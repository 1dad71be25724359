// Stand-in for the scale maker's driver (uDefine.rtsdrv) and the label scale behind it: neither a
// driver nor a scale can be had here. It opens no socket. The connected scale's memory is the text
// file scale_<IP>.txt in the working folder: one line per PLU record, its fields joined by '|'
// and kept by LFCode, and one line per hotkey page, "hotkey <page>: <codes>". Like a scale, it
// refuses a whole cluster that holds a PLU number (LFCode) below 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace uDefine
{
    public struct PLU
    {
        public string Name;
        public string Code;
        public int LFCode;
        public int BarCode;
        public int UnitPrice;
        public int WeightUnit;
        public int Deptment;
        public int ShlefTime;
        public int PackageType;
        public int Tolerance;
        public int Message1;
        public double Tare;
        public double PackageWeight;
        public byte Reserved;
        public byte Message2;
        public byte Reserved2;
        public byte MultiLabel;
        public byte Rebate;
        public byte Account;
        public short Reserved1;
    }

    public static class rtsdrv
    {
        private static string connectedIp;

        public static int rtscaleConnectEx(string AppPath, string ConfigFilePath, string IPAddr)
        {
            IPAddress address;
            if (!IPAddress.TryParse(IPAddr, out address))
                return -1;
            connectedIp = IPAddr;
            return 0;
        }

        public static int rtscaleDisConnectEx(string IPAddr)
        {
            if (connectedIp == null || connectedIp != IPAddr)
                return -1;
            connectedIp = null;
            return 0;
        }

        public static int rtscaleTransferPLUCluster(PLU[] plus)
        {
            if (connectedIp == null || plus.Any(p => p.LFCode < 1))
                return -1;
            foreach (var p in plus)
            {
                string line = string.Join("|", new object[] { p.Name, p.Code, p.LFCode, p.BarCode, p.UnitPrice,
                    p.WeightUnit, p.Deptment, p.ShlefTime, p.PackageType, p.Tolerance, p.Message1, p.Tare,
                    p.PackageWeight, p.Reserved, p.Message2, p.Reserved2, p.MultiLabel, p.Rebate, p.Account, p.Reserved1 });
                Store(l => !l.StartsWith("hotkey ") && l.Split('|')[2] == p.LFCode.ToString(), line);
            }
            return 0;
        }

        public static int rtscaleTransferHotkey(int[] codes, int page)
        {
            if (connectedIp == null)
                return -1;
            string prefix = "hotkey " + page + ": ";
            Store(l => l.StartsWith(prefix), prefix + string.Join(",", codes));
            return 0;
        }

        public static int rtscaleClearPLUData()
        {
            if (connectedIp == null)
                return -1;
            Store(l => !l.StartsWith("hotkey "), null);
            return 0;
        }

        // Drops the lines of the scale's memory that match, then appends line unless it is null.
        private static void Store(Func<string, bool> replaced, string line)
        {
            string path = "scale_" + connectedIp + ".txt";
            var lines = File.Exists(path) ? File.ReadAllLines(path).Where(l => !replaced(l)).ToList() : new List<string>();
            if (line != null)
                lines.Add(line);
            File.WriteAllLines(path, lines);
        }
    }
}
