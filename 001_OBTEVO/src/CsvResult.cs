/*
 * Writes and reads a comma-separated test result log that holds one row per CSV_RESULT_INFO.
 * AppendCsvResultFile writes a header line when it creates the file, then adds one ten-field row
 * per call, with the step mode written as its enum name. ReadCsvResultFile skips the header,
 * parses each later line back by the same field positions, and turns the name back into the enum
 * value. Both methods show errors in a message box and return false.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using static OBTEVO.Public;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    public static class CsvResult
    {
        #region Struct

        /// <summary>
        /// Holds one result row in memory. On disk the Power column comes before PCon and PE.
        /// </summary>
        public struct CSV_RESULT_INFO { 
            public int RepeatCnt;
            public int StepNo;
            /// <summary>
            /// Holds the integer value of Public.StepMode, while the file stores the enum's name.
            /// </summary>
            public int StepMode;
            public float Time;
            public string ParaSetup;
            public float Voltage;
            public float Current;
            public float PE;
            public float Power;
            public float PCon; 
        }

        #endregion

        #region Method 

        /// <summary>
        /// CSV 파일을 읽는 Method
        /// </summary>
        /// <param name="FileName">파일 이름</param>
        /// <param name="CsvResultInfo">결과값</param>
        public static bool ReadCsvResultFile(string FileName, ref CSV_RESULT_INFO[] CsvResultInfo)
        {
            try
            {
                // Stays null when the file does not exist, and the method then returns false.
                CsvResultInfo = null;

                if (File.Exists(FileName))
                {
                    string[] readText;

                    readText = File.ReadAllLines(FileName, System.Text.Encoding.Default);

                    if (readText != null)
                    {
                        // The first line is the header, so the array gets one slot per remaining
                        // line. A file with no lines gives a length of -1, which throws, lands in
                        // the catch and returns false.
                        CsvResultInfo = new CSV_RESULT_INFO[readText.Length - 1];

                        for (int i = 0; i < readText.Length - 1; i++)
                        {
                            string[] data = readText[i + 1].Split(',');

                            // Each line needs exactly ten fields. A blank trailing line, or a
                            // value that contains a comma, fails this check and stops the whole
                            // read.
                            if (data.Length == 10)
                            {
                                CsvResultInfo[i].RepeatCnt = Convert.ToInt32(data[0]);
                                CsvResultInfo[i].StepNo = Convert.ToInt32(data[1]);
                                // Enum.Parse matches the name that AppendCsvResultFile writes with
                                // ToString("G"). An unknown name throws and ends in the catch.
                                CsvResultInfo[i].StepMode = (int)Enum.Parse(typeof(Public.StepMode), data[2]);
                                // Convert.ToSingle uses the current culture, so decimals parse
                                // correctly only if the file was written under a culture with the
                                // same decimal separator.
                                CsvResultInfo[i].Time = Convert.ToSingle(data[3]);
                                CsvResultInfo[i].Voltage = Convert.ToSingle(data[5]);
                                CsvResultInfo[i].Current = Convert.ToSingle(data[6]);
                                CsvResultInfo[i].Power = Convert.ToSingle(data[7]);
                                CsvResultInfo[i].PCon = Convert.ToSingle(data[8]);
                                CsvResultInfo[i].PE = Convert.ToSingle(data[9]);
                            }
                            else
                            {
                                // Row number i + 1 counts data rows only, so the first line after
                                // the header is reported as 1.
                                MessageBoxShow(Localize.GetResourceString("Msg Text 0002") + Environment.NewLine +
                                        Localize.GetResourceString("Ctr Text RowNumber") + " : " + Convert.ToString(i + 1),
                                        Localize.GetResourceString("Ctr Text TestResultFile"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                // Drops the partly filled array so the caller does not receive a
                                // half-read result.
                                CsvResultInfo = null;
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                MessageBoxShow(Ex.Message,
                    MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }
            finally
            {
            }

            return true;
        }

        public static bool AppendCsvResultFile(string FolderName, string FileName, CSV_RESULT_INFO CsvResultInfo)
        {
            StepMode stepMode = (StepMode)CsvResultInfo.StepMode;

            try
            {
                if (Directory.Exists(FolderName) == false)
                {
                    Directory.CreateDirectory(FolderName);
                }

                // Checked before File.AppendText creates the file, so the header is written only
                // into a new file.
                bool IsExists = File.Exists(FolderName + FileName);

                // FolderName is joined to FileName with no separator, so it must end with one, as
                // in "Log\\" + "run.csv".
                using (StreamWriter sw = File.AppendText(FolderName + FileName))
                {
                    if (IsExists == false)
                    {
                        sw.WriteLine("RepeatCnt,StepNo,StepMode,Time,Para Setup,Voltage(V),Current(A),AmpHour(Ah),Comsumed(Ah),Power(W)");
                    }

                    // Field positions must stay in step with the indexes ReadCsvResultFile reads:
                    // Power at 7, PCon at 8 and PE at 9.
                    sw.WriteLine
                    (
                            "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                            CsvResultInfo.RepeatCnt,
                            CsvResultInfo.StepNo,
                            stepMode.ToString("G"),
                            Convert.ToSingle(CsvResultInfo.Time),
                            CsvResultInfo.ParaSetup,
                            Convert.ToSingle(CsvResultInfo.Voltage),
                            Convert.ToSingle(CsvResultInfo.Current),
                            Convert.ToString(CsvResultInfo.Power),
                            Convert.ToSingle(CsvResultInfo.PCon),
                            Convert.ToString(CsvResultInfo.PE)
                        );
                }
            }
            catch (Exception Ex)
            {
                MessageBoxShow(Ex.Message,
                    MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }
            finally
            {
            }

            return true;
        }

        #endregion
    }
}
