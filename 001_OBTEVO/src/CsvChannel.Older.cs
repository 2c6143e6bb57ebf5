/*
 * Loads and stores the channel assignment table as a headerless CSV text file with one record of
 * eleven comma-separated fields per line, in the platform's default encoding. ReadCsvChannelFile
 * turns each line, in file order, into a CSV_CHANNEL_INFO and rejects the whole file when any line
 * has the wrong field count. SaveCsvChannelFile writes an array back in the same field order, so a
 * saved file reads back with the same layout. Both report problems through Public.MessageBoxShow
 * and a false return rather than by throwing, and both force a garbage collection as they finish.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

namespace OBTEVO
{
    public static class CsvChannel
    {
        //パターンチャンネル番号割付情報 CSV書式
        public struct CSV_CHANNEL_INFO
        {
            /// <summary>
            /// Column 0 of each line; the member order here is the column order that both the
            /// reader and the writer use.
            /// </summary>
            public Int32 ChannelNo;                     //chｗ
            public String ChannelName;                  //ch名称
            public int PowerSupplyPcAddress;            //int型PCのアドレス
            public string PowerSupplyIpAddress;         //文字型 192.168.0.1　等
            public int PowerSupplyPortNo;               //int型　ポート番号 1024～65535
            public Int32 PowerSupplyChannel;            //chのnoを割り当てる
            public int ElectronicLoadPcAddress;         //int型PCのアドレス
            public string ElectronicLoadIpAddress;      //文字型 192.168.0.1　等
            public int ElectronicLoadPortNo;            //int型　ポート番号 1024～65535
            public Int32 ElectronicLoadChannel;         //ELch
            /// <summary>
            /// Column 10; the reader requires it to be present and numeric, and the writer always
            /// emits it, so it still counts toward the eleven-field check.
            /// </summary>
            public Int32 PatternNo;                     //使用しない
        }

        /// <summary>
        ///チャンネルファイル読み込み
        /// </summary>
        /// <param name="FileName">ファイル名</param>
        /// <param name="CsvChannelInfo">パターンチャンネル番号割付情報</param>
        /// <returns>処理終了ステータス</returns>
        public static bool ReadCsvChannelFile(string FileName, ref CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            // Any exception raised inside is caught below and turned into a message box and a
            // false return, for example a non-numeric field making Convert.ToInt32 throw
            // FormatException.
            try
            {
                //initial value
                CsvChannelInfo = null;

                //ファイル存在チェック
                if (!System.IO.File.Exists(FileName))
                {
                    // A missing file is not an error: the method reports success and leaves
                    // CsvChannelInfo null, so callers must handle a null array as well as a false
                    // return.
                    return true;
                }

                //カンマ区切りで末尾にカンマを持たないファイルを対象
                string[] lines = System.IO.File.ReadAllLines(FileName, System.Text.Encoding.Default);
                if (lines != null)
                {
                    // There is one slot per line, blank lines included, and a blank line will then
                    // fail the field count check.
                    CsvChannelInfo = new CSV_CHANNEL_INFO[lines.Length];
                    for (int i = 0; i < lines.Length; i++)
                    {
                        //パラメータ抜き出し
                        string[] val = lines[i].Split(',');
                        // Exactly eleven fields are required. A channel name containing a comma, a
                        // blank line or a trailing comma changes the count and fails the whole
                        // file; a valid line ending in ",0," splits into twelve parts and is
                        // rejected.
                        if (val.Length == 11)
                        {
                            // Convert.ToInt32 accepts surrounding spaces, but an empty or
                            // non-numeric field throws and ends in the catch block.
                            CsvChannelInfo[i].ChannelNo = Convert.ToInt32(val[0]);
                            CsvChannelInfo[i].ChannelName = Convert.ToString(val[1]);
                            CsvChannelInfo[i].PowerSupplyPcAddress = Convert.ToInt32(val[2]);
                            CsvChannelInfo[i].PowerSupplyIpAddress = Convert.ToString(val[3]);
                            CsvChannelInfo[i].PowerSupplyPortNo = Convert.ToInt32(val[4]);
                            CsvChannelInfo[i].PowerSupplyChannel = Convert.ToInt32(val[5]);
                            CsvChannelInfo[i].ElectronicLoadPcAddress = Convert.ToInt32(val[6]);
                            CsvChannelInfo[i].ElectronicLoadIpAddress = Convert.ToString(val[7]);
                            CsvChannelInfo[i].ElectronicLoadPortNo = Convert.ToInt32(val[8]);
                            CsvChannelInfo[i].ElectronicLoadChannel = Convert.ToInt32(val[9]);
                            CsvChannelInfo[i].PatternNo = Convert.ToInt32(val[10]);
                        }
                        else
                        {
                            //パラメータ数に不整合
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002") + Environment.NewLine +
                                                                            Localize.GetResourceString("Ctr Text RowNumber") + " : " + Convert.ToString(i + 1),
                                                                            Localize.GetResourceString("Ctr Text ChannelFile"),
                                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Rows already parsed are dropped, so a rejected file gives the caller
                            // null rather than part of a table.
                            CsvChannelInfo = null;
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The caption names the failing method through reflection, here
                // OBTEVO.CsvChannel.ReadCsvChannelFile.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // This runs on every exit path, including the early returns above.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// フォルダチャンネルファイル書込み
        /// </summary>
        /// <param name="FileName">ファイル名</param>
        /// <param name="CsvChannelInfo">パターンチャンネル番号割付情報</param>
        /// <returns>処理終了ステータス</returns>
        public static bool SaveCsvChannelFile(string FileName, CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            StreamWriter sw = null;
            try
            {
                // The folder created here is the configured pattern file folder from
                // Public.XmlSystemInfo, which does not depend on FileName.
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder))
                {
                    Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
                }
                // Passing false for append truncates an existing file. Even when CsvChannelInfo is
                // null the file is still created or emptied, and the method then returns true.
                sw = new StreamWriter(FileName, false, Encoding.Default);

                //データ書き込み
                if (CsvChannelInfo != null)
                {
                    for (int i = 0; i < CsvChannelInfo.Length; i++)
                    {
                        // The fields are written unquoted and in the reader's column order, so a
                        // channel name holding a comma would give a line the reader later rejects.
                        sw.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
                                        Convert.ToInt32(CsvChannelInfo[i].ChannelNo), Convert.ToString(CsvChannelInfo[i].ChannelName),
                                        Convert.ToInt32(CsvChannelInfo[i].PowerSupplyPcAddress), Convert.ToString(CsvChannelInfo[i].PowerSupplyIpAddress), Convert.ToInt32(CsvChannelInfo[i].PowerSupplyPortNo), Convert.ToInt32(CsvChannelInfo[i].PowerSupplyChannel),
                                        Convert.ToInt32(CsvChannelInfo[i].ElectronicLoadPcAddress), Convert.ToString(CsvChannelInfo[i].ElectronicLoadIpAddress), Convert.ToInt32(CsvChannelInfo[i].ElectronicLoadPortNo), Convert.ToInt32(CsvChannelInfo[i].ElectronicLoadChannel),
                                        Convert.ToInt32(CsvChannelInfo[i].PatternNo));
                    }
                    // Closing here flushes the data; the finally block closes the writer again,
                    // and a second Close on a closed StreamWriter has no effect.
                    sw.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // This path closes the writer when an exception interrupts writing, and also on
                // the null-array path, where the try block never closes it.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                    sw = null;
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
