/*
 * Reads and appends test result records kept as headerless CSV lines of six fields: repeat count,
 * step number, step mode, elapsed time, voltage and current. ReadCsvResultFile loads a whole file
 * into an array in line order and rejects it if any line has a different field count.
 * AppendCsvResultFile adds one record per call to the end of a file, creating the folder and the
 * file when they are absent. Errors are shown through Public.MessageBoxShow and signalled by a
 * false return, and both methods force a garbage collection on exit.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Reflection;

namespace OBTEVO
{
    public static class CsvResult
    {
        //リザルトファイル CSV書式
        public struct CSV_RESULT_INFO
        {
            /// <summary>
            /// Columns 0 to 2 are integers and columns 3 to 5 are Single values; the member order
            /// is the column order both methods use.
            /// </summary>
            public Int32 RepeatCnt;     //リピート回数(Counter)
            public Int32 StepNo;        //ステップ番号
            public Int32 StepMode;      //ステップ種類
            public Single Time;         //経過時間(s)
            public Single Voltage;      //電圧値(V)
            public Single Current;      //電流値(A)
        }

        /// <summary>
        ///リザルトファイル読み込み
        /// </summary>
        /// <param name="FileName">ファイル名</param>
        /// <param name="CsvResultInfo">テスト結果情報</param>
        /// <returns>処理終了ステータス</returns>
        public static bool ReadCsvResultFile(string FileName, ref CSV_RESULT_INFO[] CsvResultInfo)
        {
            try
            {
                //initial value
                CsvResultInfo = null;

                //ファイル存在チェック
                if (!System.IO.File.Exists(FileName))
                {
                    // A missing file counts as success with CsvResultInfo left null.
                    return true;
                }

                ////カンマ区切りで末尾にカンマを持たないファイルを対象
                string[] lines = System.IO.File.ReadAllLines(FileName, System.Text.Encoding.Default);
                if (lines != null)
                {
                    // Blank lines also get a slot here and then fail the field count check below.
                    CsvResultInfo = new CSV_RESULT_INFO[lines.Length];
                    for (int i = 0; i < lines.Length; i++)
                    {
                        //パラメータ抜き出し
                        string[] val = lines[i].Split(',');
                        // Exactly six fields are needed. For example "1,2,0,0.5,12.0,3.2" is
                        // accepted, while the same line with a trailing comma splits into seven
                        // parts and fails the whole file.
                        if (val.Length == 6)
                        {
                            CsvResultInfo[i].RepeatCnt = Convert.ToInt32(val[0]);
                            CsvResultInfo[i].StepNo = Convert.ToInt32(val[1]);
                            CsvResultInfo[i].StepMode = Convert.ToInt32(val[2]);
                            // Convert.ToSingle parses with the current culture, the same culture
                            // the writer uses to format these values.
                            CsvResultInfo[i].Time = Convert.ToSingle(val[3]);
                            CsvResultInfo[i].Voltage = Convert.ToSingle(val[4]);
                            CsvResultInfo[i].Current = Convert.ToSingle(val[5]);
                        }
                        else
                        {
                            //パラメータ数に不整合
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002") + Environment.NewLine +
                                                                            Localize.GetResourceString("Ctr Text RowNumber") + " : " + Convert.ToString(i + 1),
                                                                            Localize.GetResourceString("Ctr Text TestResultFile"),
                                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Earlier rows are discarded so the caller gets null, not a partial
                            // result.
                            CsvResultInfo = null;
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The caption names the failing method through reflection, so it reads
                // OBTEVO.CsvResult.ReadCsvResultFile.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // This runs after every return, including the missing-file and bad-line exits.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// リザルトファイル記入
        /// </summary>
        /// <param name="FolderName">記録ファイル格納フォルダ名</param>
        /// <param name="FileName">ファイル名</param>
        /// <param name="CsvResultInfo">テスト結果情報</param>
        /// <returns>処理終了ステータス</returns>
        public static bool AppendCsvResultFile(string FolderName, String FileName, CSV_RESULT_INFO CsvResultInfo)
        {
            StreamWriter sw = null;
            try
            {
                //ﾌｫﾙﾀﾞが存在しない場合は作成
                if (!Directory.Exists(FolderName))
                {
                    // Directory.CreateDirectory also creates any missing parent folders.
                    Directory.CreateDirectory(FolderName);
                }

                // The path is a plain concatenation, so FolderName must end with a directory
                // separator; "Log" plus "a.csv" would give "Loga.csv".
                if (File.Exists(FolderName + FileName))
                {
                    // An existing file keeps its earlier records, and the new line goes after
                    // them.
                    sw = File.AppendText(FolderName + FileName);
                }
                else
                {
                    sw = File.CreateText(FolderName + FileName);
                }
                // Each call writes one line and no header, matching the six-field layout the
                // reader checks.
                sw.WriteLine("{0},{1},{2},{3},{4},{5}", CsvResultInfo.RepeatCnt, CsvResultInfo.StepNo, CsvResultInfo.StepMode,
                                                    Convert.ToSingle(CsvResultInfo.Time), Convert.ToSingle(CsvResultInfo.Voltage), Convert.ToSingle(CsvResultInfo.Current));

                // This flushes the line to disk; the finally block repeats Close, which does
                // nothing on an already closed writer.
                sw.Close();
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
                // This reaches the writer when WriteLine throws after the file was opened, so the
                // file handle is still released.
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
