/*
 * Sends PLU records to a scale through the uDefine.rtsdrv driver, four records per call to
 * rtscaleTransferPLUCluster, and then sends three pages of hotkey codes with SendHotKey.
 * DownloadInEthernet sends 224 generated sample records, while UploadDataToPlu and
 * BulkUploadDataToPlu read records from a text file whose lines are either tab-separated or
 * semicolon-separated. The two file uploads build the same records and differ in where results go:
 * message boxes for the single upload, lines in the report file through DeviceData.SaveReportPLU
 * for the bulk one. None of these methods connects to the scale, but every public one disconnects
 * from ExtraDeviceData.DeviceIpAddress in its finally block, so that property must name the scale
 * in use.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALBEREX.UZ.Conn;

namespace JALBEREX.UZ.Lib
{
    /// <summary>
    /// Stateless: every method is static and shares nothing but the driver and ExtraDeviceData.
    /// </summary>
    class DownloadData
    {
        //Function for send hotkeys
        private static bool SendHotKey()
        {
            // Each hotkey page is an 84-slot array of codes; page 0 gets 10001 + i for i = 0 to
            // 83, that is 10001 to 10084.
            var code = new int[84];
            for (int i = 0; i != 84; i++)
            {
                code[i] = 10001 + i;
            }
            // The second argument is the page index; any non-zero driver result stops at once, so
            // later pages are not sent and the method returns false.
            if (uDefine.rtsdrv.rtscaleTransferHotkey(code, 0) != 0)
                return false;
            for (int i = 0; i != 84; i++)
            {
                // Page 1 reuses the same array, which is safe because every one of its 84 slots is
                // overwritten, giving codes 10085 to 10168.
                code[i] = 10085 + i;
            }
            if (uDefine.rtsdrv.rtscaleTransferHotkey(code, 1) != 0)
                return false;
            // Page 2 holds the last 56 codes; its slots 56–83 are left empty (0).
            code = new int[84];
            for (int i = 0; i != 56; i++)
            {
                // The last code is 10169 + 55 = 10224, which is also the highest LFCode
                // DownloadInEthernet generates, so the three pages together cover 224 codes.
                code[i] = 10169 + i;
            }
            if (uDefine.rtsdrv.rtscaleTransferHotkey(code, 2) != 0)
                return false;
            // Reached only when all three pages were accepted by the driver.
            return true;
        }

        /// <summary>
        /// Builds 56 clusters of four fixed sample records, 224 in all, sends them, then sends the
        /// hotkey pages; no file is read.
        /// </summary>
        public static void DownloadInEthernet()
        {
            try
            {
                // One four-slot array is reused for every cluster; each pass of the outer loop
                // overwrites all four slots before the array is sent.
                var p = new uDefine.PLU[4];
                for (int i = 0; i < 56; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // The running number i * 4 + j + 1 goes from 1 to 224. For i = 2, j = 3 it
                        // is 12, giving the name pluname12 and LFCode 10012, while Code uses the
                        // zero-based value 11, giving "611".
                        p[j].Name = "pluname" + (i * 4 + j + 1).ToString();
                        p[j].LFCode = i * 4 + j + 1 + 10000;
                        p[j].Code = "6" + (i * 4 + j).ToString();
                        // Every remaining field gets the same constant in all 224 records, so only
                        // name, LFCode and Code tell the records apart.
                        p[j].BarCode = 40;
                        p[j].UnitPrice = 1000;
                        p[j].WeightUnit = 4;
                        p[j].Deptment = 2;
                        p[j].Tare = 0.0;
                        p[j].ShlefTime = 15;
                        p[j].PackageType = 0;
                        p[j].PackageWeight = 0.0;
                        p[j].Tolerance = 0;
                        p[j].Message1 = 0; 
                        p[j].Reserved = 0;
                        p[j].Reserved1 = 0; 
                        p[j].Message2 = 0;
                        p[j].Reserved2 = 0;
                        p[j].MultiLabel = 0;
                        p[j].Rebate = 0;
                        p[j].Account = 0;
                    }
                    uDefine.rtsdrv.rtscaleTransferPLUCluster(p);
                    // A non-zero result from this transfer shows a failure message and leaves the
                    // method at once; the hotkeys are not sent, and the finally block still
                    // disconnects.
                    if (uDefine.rtsdrv.rtscaleTransferPLUCluster(p) != 0)
                    {
                        MessageBox.Show("Не удалось");
                        return;
                    }
                }
                // Reached only after all 56 clusters were accepted; the hotkey pages are then sent
                // and their outcome shown in a second message.
                MessageBox.Show("Все загружено");
                if (SendHotKey())
                {
                    MessageBox.Show("Все успешно загружены");
                }
                else
                    MessageBox.Show("Не удалось");
            }
            catch (Exception d)
            {
                // Any exception, such as one thrown by a driver call, is shown with its text and
                // not rethrown.
                MessageBox.Show(String.Format("Не удалось: {0}", d.Message));
            }
            finally
            {
                // The scale is disconnected whether the upload succeeded or not.
                //Disconnect the device
                DeviceConnection.DisconnectScale(ExtraDeviceData.DeviceIpAddress);
            }
        }


        //Upload data ffrom txt files
        public static int UploadDataToPlu(string DeviceURL)

        {
            //url - your path for txt file
            //Path to txt file 
            try
            {

                // Stays false for a missing file, for a file without non-blank lines and when a
                // cluster is refused; it is set true only once every cluster was accepted, and it
                // gates the hotkey transfer below.
                bool loaded = false;

                // Checked before FileHelper.ReadAllLines, which on its own would return an empty
                // array for a missing path.
                if (File.Exists(DeviceURL))
                {
                    // Blank and whitespace-only lines are dropped before counting, so they never
                    // take a record slot; the remaining lines keep their file order.
                    var text = FileHelper.ReadAllLines(DeviceURL).Where(x => !x.IsNullOrWhiteSpace()).ToList();

                    // Clusters are rounded up: 9 lines give 9 / 4 = 2, plus 1 for the remainder,
                    // so 3 clusters, the last with one real line.
                    var clusterCount = (text.Count()) / 4;

                    if (text.Count() % 4 != 0)
                    {
                        clusterCount += 1;
                    }

                    int lineIndex = 0;

                    // With no lines left after filtering, neither block runs and loaded stays
                    // false. lineIndex is still 0 here, so the inner check passes whenever the
                    // outer one does.
                    if (text.Count() >= 1)
                    {
                        if (lineIndex < text.Count())

                        {
                            for (int p = 0; p < clusterCount; p++)
                            {
                                // A fresh four-slot array for each cluster; each slot receives the
                                // record parsed from one line.
                                var gg = new uDefine.PLU[4];

                                for (int i = 0; i < 4; i++)
                                {
                                    if (lineIndex >= text.Count())
                                    {
                                        lineIndex--;
                                    }
                                   
                                    var result = text[lineIndex];
                                    // A line with at least four tab-separated fields is read in
                                    // the tab layout; any other line is read as
                                    // semicolon-separated. The tab layout reads fields 1 to 20,
                                    // and field 0 is not used.
                                    if (result.Split('\t').Length >= 4)
                                    {
                                        var NewText = result.Split('\t');
                                        // Name, LFCode, Code, BarCode and UnitPrice come from
                                        // fields 1 to 5 in that order. The numeric ones go through
                                        // int.Parse, which throws on empty or non-numeric text and
                                        // sends control to the catch, ending the whole upload.
                                        gg[i].Name = NewText[1].ToString();
                                        gg[i].LFCode = int.Parse(NewText[2]);
                                        gg[i].Code = NewText[3].ToString();
                                        gg[i].BarCode = int.Parse(NewText[4]);
                                        gg[i].UnitPrice = int.Parse(NewText[5]);
                                        // An "A" in field 6 maps to weight unit 9; any other value
                                        // must be an integer and is stored as it is.
                                        if (NewText[6] != null && NewText[6].ToString() == "A")
                                        {
                                            gg[i].WeightUnit = 9;
                                        }
                                        else
                                        { 
                                            gg[i].WeightUnit = int.Parse(NewText[6]);
                                        }
                                        // Deptment is chosen from the same field 4 that gave
                                        // BarCode: a value of 9 selects BarCodeTypeSht and
                                        // anything else BarCodeTypeKg.
                                        if (NewText[4] != null && NewText[4].ToString() != "" && int.Parse(NewText[4]) == 9)
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeSht;
                                        }
                                        else
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeKg;
                                        }
                                        // Tare is parsed as a double in the current culture and
                                        // rounded to a whole number with Math.Round's default
                                        // round-half-to-even rule: "12.6" gives 13 and "2.5" gives
                                        // 2.
                                        if (NewText[8] != null && NewText[8].ToString() != "")
                                        {
                                            gg[i].Tare = Convert.ToInt64(Math.Round(Convert.ToDouble(NewText[8])));
                                        }
                                        else
                                        {
                                            gg[i].Tare = 0.0;
                                        }
                                      
                                        // From here each of fields 9 to 20 follows one rule: an
                                        // empty field gives 0, otherwise the text is parsed into
                                        // the record field's type (int, double, byte or short).
                                        if (NewText[9] != null && NewText[9].ToString() != "")
                                        {
                                            gg[i].ShlefTime = int.Parse(NewText[9]);
                                        }
                                        else
                                        {
                                            gg[i].ShlefTime = 0;
                                        }
                                        if (NewText[10] != null && NewText[10].ToString() != "")
                                        {
                                            gg[i].PackageType = int.Parse(NewText[10]);
                                        }
                                        else
                                        {
                                            gg[i].PackageType = 0;
                                        }
                                        if (NewText[11] != null && NewText[11].ToString() != "")
                                        {
                                            gg[i].PackageWeight = double.Parse(NewText[11]);
                                        }
                                        else
                                        {
                                            gg[i].PackageWeight = 0.0;
                                        }
                                        if (NewText[12] != null && NewText[12].ToString() != "")
                                        {
                                            gg[i].Tolerance = int.Parse(NewText[12]);
                                        }
                                        else
                                        {
                                            gg[i].Tolerance = 0;
                                        }
                                        if (NewText[13] != null && NewText[13].ToString() != "")
                                        {
                                            gg[i].Message1 = int.Parse(NewText[13]);
                                        }
                                        else
                                        {
                                            gg[i].Message1 = 0;
                                        }
                                        // The byte fields accept only 0 to 255, and Reserved1 only
                                        // the short range; a larger value makes Parse throw an
                                        // OverflowException, which ends the whole upload in the
                                        // catch.
                                        if (NewText[14] != null && NewText[14].ToString() != "")
                                        {
                                            gg[i].Reserved = byte.Parse(NewText[14]);
                                        }
                                        else
                                        {
                                            gg[i].Reserved = 0;
                                        }

                                        if (NewText[15] != null && NewText[15].ToString() != "")
                                        {
                                            gg[i].Reserved1 = short.Parse(NewText[15]);
                                        }
                                        else
                                        {
                                            gg[i].Reserved1 = 0;
                                        }
                                        if (NewText[16] != null && NewText[16].ToString() != "")
                                        {
                                            gg[i].Message2 = byte.Parse(NewText[16]);
                                        }
                                        else
                                        {
                                            gg[i].Message2 = 0;
                                        }
                                        if (NewText[17] != null && NewText[17].ToString() != "")
                                        {
                                            gg[i].Reserved2 = byte.Parse(NewText[17]);
                                        }
                                        else
                                        {
                                            gg[i].Reserved2 = 0;
                                        }
                                        if (NewText[18] != null && NewText[18].ToString() != "")
                                        {
                                            gg[i].MultiLabel = byte.Parse(NewText[18]);
                                        }
                                        else
                                        {
                                            gg[i].MultiLabel = 0;
                                        }

                                        if (NewText[19] != null && NewText[19].ToString() != "")
                                        {
                                            gg[i].Rebate = byte.Parse(NewText[19]);
                                        }
                                        else
                                        {
                                            gg[i].Rebate = 0;
                                        }
                                        if (NewText[20] != null && NewText[20].ToString() != "")
                                        {
                                            gg[i].Account = byte.Parse(NewText[20]);
                                        }
                                        else
                                        {
                                            gg[i].Account = 0;
                                        }

                                        // Advanced only after a line has been fully parsed; a
                                        // parse exception leaves the method before this point.
                                        lineIndex++;
                                    }
                                    else
                                    {
                                        // The semicolon layout reads fields 0, 1, 3, 4, 5, 7, 8,
                                        // 10, 11 and 12, and fields 2, 6 and 9 are not read. A
                                        // line with fewer than 13 fields makes the index into
                                        // field 12 throw, which ends the upload in the catch.
                                        var NewText = result.Split(';');
                                        gg[i].Name = NewText[1].ToString();
                                        // Leading zeros are trimmed before parsing, so "000123"
                                        // becomes LFCode 123; a field of only zeros leaves an
                                        // empty string, which int.Parse rejects.
                                        gg[i].LFCode = int.Parse(NewText[0].TrimStart('0'));
                                        gg[i].Code = NewText[7].ToString();
                                        // Field 12 equal to 1 sets BarCode 9, WeightUnit 9 and
                                        // BarCodeTypeSht together in the three checks below; any
                                        // other number, or an empty field, gives 7, 4 and
                                        // BarCodeTypeKg.
                                        if (NewText[12] != null && NewText[12].ToString() != "" && int.Parse(NewText[12]) == 1)
                                        {
                                            gg[i].BarCode = 9;
                                        }
                                        else
                                        { 
                                            gg[i].BarCode = 7; 
                                        }
                                        // The price in field 3 must be an integer; text such as
                                        // "12.50" makes int.Parse throw.
                                        gg[i].UnitPrice = int.Parse(NewText[3]);
                                        if (NewText[12] != null && NewText[12].ToString() != "" && int.Parse(NewText[12]) == 1)
                                        {
                                            gg[i].WeightUnit = 9;
                                        }
                                        else
                                        { 
                                            gg[i].WeightUnit = 4;
                                        }
                                        if (NewText[12] != null && NewText[12].ToString() != "" && int.Parse(NewText[12]) == 1)
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeSht;
                                        }
                                        else
                                        { 
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeKg;
                                        }
                                        // Tare comes from field 5 and shelf time from field 4,
                                        // rounded and parsed as in the tab layout, with 0 for an
                                        // empty field.
                                        if (NewText[5] != null && NewText[5].ToString() != "")
                                        {
                                            gg[i].Tare = Convert.ToInt64(Math.Round(Convert.ToDouble(NewText[5])));
                                        }
                                        else
                                        {
                                            gg[i].Tare = 0;
                                        }
                                        if (NewText[4] != null && NewText[4].ToString() != "")
                                        {
                                            gg[i].ShlefTime = int.Parse(NewText[4]);
                                        }
                                        else
                                        {
                                            gg[i].ShlefTime = 0;
                                        }
                                        // These three fields are written only when their column is
                                        // non-empty, and then always as zero; the column's content
                                        // itself is never used. Tolerance is tested on field 12,
                                        // the same field that sets the unit.
                                        if (NewText[10] != null && NewText[10].ToString() != "")
                                        {
                                            gg[i].PackageType = 0;
                                        }

                                        if (NewText[11] != null && NewText[11].ToString() != "")
                                        {
                                            gg[i].PackageWeight = 0.0;
                                        }
                                        if (NewText[12] != null && NewText[12].ToString() != "")
                                        {
                                            gg[i].Tolerance = 0;
                                        }

                                        // Message1 is the only one of the tab layout's message,
                                        // reserved and flag fields that this layout sets.
                                        if (NewText[8] != null && NewText[8].ToString() != "")
                                        {
                                            gg[i].Message1 = int.Parse(NewText[8]);
                                        }
                                        else
                                        {
                                            gg[i].Message1 = 0;
                                        }

                                        lineIndex++;
                                    }   

                                }

                                // A cluster the scale refuses ends the upload as failed.
                                if (uDefine.rtsdrv.rtscaleTransferPLUCluster(gg) != 0)
                                {
                                    // Returns at once, so later clusters and the hotkeys are not
                                    // sent; the finally block still disconnects.
                                    MessageBox.Show("Не удалось");
                                    return 0;
                                }
                                    
                            }
                        }

                        // Shown after the last cluster was accepted; the outcome of the hotkey
                        // transfer is shown in a separate message below.
                        MessageBox.Show("Все загружено");
                        loaded = true;
                    }


                }
                // Sent only after the records, so a missing file or one with no usable lines fails
                // here.
                if (loaded && SendHotKey())
                {
                    MessageBox.Show("Все успешно загружены");
                }
                else

                    MessageBox.Show("Не удалось");

            }

            catch (Exception e)
            {
                // The message holds both the exception text and its full ToString output,
                // including the stack trace, and the method then still returns 0.
                MessageBox.Show("Не удалось: \n '"+ e.Message+"', \n '"+ e.ToString()+"'");
            }
            finally
            {
                // The scale is disconnected whether the upload succeeded or not.
                //Disconnect the device
                DeviceConnection.DisconnectScale(ExtraDeviceData.DeviceIpAddress);
            }
            // The result is 0 on every path, success or failure, so callers cannot tell the
            // outcome from it.
            return 0;
        }

        //Upload data ffrom txt files bulk alss
        public static int BulkUploadDataToPlu(string DeviceURL)

        {
            //url - your path for txt file
            //Path to txt file 
            try
            {
                // The parsing below matches UploadDataToPlu field for field, including the padding
                // and layout rules; it is a separate copy, so a change to a layout has to be made
                // in each method.
                bool loaded = false;

                if (File.Exists(DeviceURL))
                {
                    // Same filtering as the single upload: blank and whitespace-only lines are
                    // dropped before clusters are counted.
                    var text = FileHelper.ReadAllLines(DeviceURL).Where(x => !x.IsNullOrWhiteSpace()).ToList();

                    // 8 lines give exactly 2 clusters; 8 % 4 is 0, so no extra cluster is added.
                    var clusterCount = (text.Count()) / 4;

                    if (text.Count() % 4 != 0)
                    {
                        clusterCount += 1;
                    }

                    int lineIndex = 0;

                    if (text.Count() >= 1)
                    {
                        if (lineIndex < text.Count())
                        {

                            for (int p = 0; p < clusterCount; p++)
                            {
                                var gg = new uDefine.PLU[4];

                                for (int i = 0; i < 4; i++)
                                {
                                    if (lineIndex >= text.Count())
                                    {
                                        lineIndex--;
                                    }

                                    var result = text[lineIndex];
                                    // Same layout test as the single upload: four or more
                                    // tab-separated fields select the tab layout.
                                    if (result.Split('\t').Length >= 4)
                                    {
 
                                        var NewText = result.Split('\t');
                                        gg[i].Name = NewText[1].ToString();
                                        gg[i].LFCode = int.Parse(NewText[2]);
                                        gg[i].Code = NewText[3].ToString();
                                        gg[i].BarCode = int.Parse(NewText[4]);
                                        gg[i].UnitPrice = int.Parse(NewText[5]);
                                        if (NewText[6] != null && NewText[6].ToString() == "A")
                                        {
                                            gg[i].WeightUnit = 9;
                                        }
                                        else
                                        {
                                            // A unit other than "A" must be an integer, so an
                                            // empty field 6 throws here and the exception text
                                            // goes to the report file.
                                            gg[i].WeightUnit = int.Parse(NewText[6]);
                                        }
                                        if (NewText[4] != null && NewText[4].ToString() != "" && int.Parse(NewText[4]) == 9)
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeSht;
                                        }
                                        else
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeKg;
                                        }
                                        if (NewText[8] != null && NewText[8].ToString() != "")
                                        {
                                            // For "7.49" the rounded tare is 7.
                                            gg[i].Tare = Convert.ToInt64(Math.Round(Convert.ToDouble(NewText[8])));
                                        }
                                        else
                                        {
                                            gg[i].Tare = 0.0;
                                        }

                                        if (NewText[9] != null && NewText[9].ToString() != "")
                                        {
                                            gg[i].ShlefTime = int.Parse(NewText[9]);
                                        }
                                        else
                                        {
                                            gg[i].ShlefTime = 0;
                                        }
                                        if (NewText[10] != null && NewText[10].ToString() != "")
                                        {
                                            gg[i].PackageType = int.Parse(NewText[10]);
                                        }
                                        else
                                        {
                                            gg[i].PackageType = 0;
                                        }
                                        if (NewText[11] != null && NewText[11].ToString() != "")
                                        {
                                            gg[i].PackageWeight = double.Parse(NewText[11]);
                                        }
                                        else
                                        {
                                            gg[i].PackageWeight = 0.0;
                                        }
                                        if (NewText[12] != null && NewText[12].ToString() != "")
                                        {
                                            gg[i].Tolerance = int.Parse(NewText[12]);
                                        }
                                        else
                                        {
                                            gg[i].Tolerance = 0;
                                        }
                                        if (NewText[13] != null && NewText[13].ToString() != "")
                                        {
                                            gg[i].Message1 = int.Parse(NewText[13]);
                                        }
                                        else
                                        {
                                            gg[i].Message1 = 0;
                                        }
                                        if (NewText[14] != null && NewText[14].ToString() != "")
                                        {
                                            gg[i].Reserved = byte.Parse(NewText[14]);
                                        }
                                        else
                                        {
                                            gg[i].Reserved = 0;
                                        }

                                        if (NewText[15] != null && NewText[15].ToString() != "")
                                        {
                                            // Reserved1 takes -32768 to 32767; the byte fields
                                            // around it take 0 to 255.
                                            gg[i].Reserved1 = short.Parse(NewText[15]);
                                        }
                                        else
                                        {
                                            gg[i].Reserved1 = 0;
                                        }
                                        if (NewText[16] != null && NewText[16].ToString() != "")
                                        {
                                            gg[i].Message2 = byte.Parse(NewText[16]);
                                        }
                                        else
                                        {
                                            gg[i].Message2 = 0;
                                        }
                                        if (NewText[17] != null && NewText[17].ToString() != "")
                                        {
                                            gg[i].Reserved2 = byte.Parse(NewText[17]);
                                        }
                                        else
                                        {
                                            gg[i].Reserved2 = 0;
                                        }
                                        if (NewText[18] != null && NewText[18].ToString() != "")
                                        {
                                            gg[i].MultiLabel = byte.Parse(NewText[18]);
                                        }
                                        else
                                        {
                                            gg[i].MultiLabel = 0;
                                        }

                                        if (NewText[19] != null && NewText[19].ToString() != "")
                                        {
                                            gg[i].Rebate = byte.Parse(NewText[19]);
                                        }
                                        else
                                        {
                                            gg[i].Rebate = 0;
                                        }
                                        if (NewText[20] != null && NewText[20].ToString() != "")
                                        {
                                            gg[i].Account = byte.Parse(NewText[20]);
                                        }
                                        else
                                        {
                                            gg[i].Account = 0;
                                        }

                                        lineIndex++;


                                    }
                                    else
                                    {

                                        var NewText = result.Split(';');
                                        gg[i].Name = NewText[1].ToString();
                                        // A field such as "0042" yields LFCode 42.
                                        gg[i].LFCode = int.Parse(NewText[0].TrimStart('0'));
                                        gg[i].Code = NewText[7].ToString();
                                        // A field 12 that is non-empty but not a number makes
                                        // int.Parse throw here and ends the upload.
                                        if (NewText[12] != null && NewText[12].ToString() != "" && int.Parse(NewText[12]) == 1)
                                        {
                                            gg[i].BarCode = 9;
                                        }
                                        else
                                        {
                                            gg[i].BarCode = 7;
                                        }
                                        gg[i].UnitPrice = int.Parse(NewText[3]);
                                        if (NewText[12] != null && NewText[12].ToString() != "" && int.Parse(NewText[12]) == 1)
                                        {
                                            gg[i].WeightUnit = 9;
                                        }
                                        else
                                        {
                                            gg[i].WeightUnit = 4;
                                        }
                                        if (NewText[12] != null && NewText[12].ToString() != "" && int.Parse(NewText[12]) == 1)
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeSht;
                                        }
                                        else
                                        {
                                            gg[i].Deptment = ExtraDeviceData.BarCodeTypeKg;
                                        }
                                        if (NewText[5] != null && NewText[5].ToString() != "")
                                        {
                                            gg[i].Tare = Convert.ToInt64(Math.Round(Convert.ToDouble(NewText[5])));
                                        }
                                        else
                                        {
                                            gg[i].Tare = 0;
                                        }
                                        if (NewText[4] != null && NewText[4].ToString() != "")
                                        {
                                            gg[i].ShlefTime = int.Parse(NewText[4]);
                                        }
                                        else
                                        {
                                            gg[i].ShlefTime = 0;
                                        }
                                        // Present but ignored columns: the value written is zero
                                        // whatever the column holds.
                                        if (NewText[10] != null && NewText[10].ToString() != "")
                                        {
                                            gg[i].PackageType = 0;
                                        }

                                        if (NewText[11] != null && NewText[11].ToString() != "")
                                        {
                                            gg[i].PackageWeight = 0.0;
                                        }
                                        if (NewText[12] != null && NewText[12].ToString() != "")
                                        {
                                            gg[i].Tolerance = 0;
                                        }

                                        if (NewText[8] != null && NewText[8].ToString() != "")
                                        {
                                            gg[i].Message1 = int.Parse(NewText[8]);
                                        }
                                        else
                                        {
                                            gg[i].Message1 = 0;
                                        }

                                        lineIndex++;
                                    }

                                }

                                if (uDefine.rtsdrv.rtscaleTransferPLUCluster(gg) != 0)
                                {
                                    // Failures go to the report file rather than a dialog, and the
                                    // method returns at once; the finally block still disconnects.
                                    DeviceData.SaveReportPLU("Не удалось");
                                    return 0;
                                }

                            }
                        }

                        // Logged only when the file existed, had at least one non-blank line and
                        // every cluster was accepted.
                        DeviceData.SaveReportPLU("Все загружено");
                        // Only this flag lets SendHotKey run below.
                        loaded = true;
                    }


                }
                // A successful hotkey transfer writes no report line; a missing or empty file and
                // a failed transfer are logged.
                if (loaded && SendHotKey())
                {
                }
                else
                    DeviceData.SaveReportPLU("Не удалось");

            }

            catch (Exception e)
            {
                // The exception text and its full ToString output are appended to the report file
                // as one multi-line entry.
                DeviceData.SaveReportPLU("Не удалось: \n '" + e.Message + "', \n '" + e.ToString() + "'");
            }
            finally
            {
                //Disconnect the device
                DeviceConnection.DisconnectScale(ExtraDeviceData.DeviceIpAddress);
            }
            // Returns 0 whatever happened; the report file holds the outcome.
            return 0;
        }


    }
}
