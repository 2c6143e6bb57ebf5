using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OBTEVO
{
    /// <summary>
    /// Each line holds one channel, with 11 or 12 columns in the order of the CSV_CHANNEL_INFO
    /// fields. Read and save both use Encoding.Default, so non-ASCII channel names survive a round
    /// trip on the same machine.
    /// </summary>
    public static class CsvChannel
    {
        /// <summary>
        ///     CSV(Comma Separated Value)의 DATABASE 파일에서 Channel정보 읽기
        /// </summary>
        /// <param name="FileName">Database File명(Full Path)</param>
        /// <param name="CsvChannelInfo">Channel정보 Structure</param>
        /// <returns>읽기 결과</returns>
        public static bool ReadCsvChannelFile(string FileName, ref CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            // A missing file is not an error. It returns true with a null array, and callers must
            // treat null as an empty channel list.
            try
            {
                // Device Channel 정보 초기화
                CsvChannelInfo = null;

                // File이 존재하는지 여부 확인
                if (!File.Exists(FileName))
                {
                    // 조건무
                    return true;
                }

                // File의 모든 Text 가져오기
                var SeparatedValues = File.ReadAllLines(FileName, Encoding.Default);

                // 읽기 실패
                if (SeparatedValues == null)
                {
                    return true;
                }

                // 개체 생성
                CsvChannelInfo = new CSV_CHANNEL_INFO[SeparatedValues.Length];

                // 한 줄 씩 읽어서 자료 변환 진행
                for (var Row = 0; Row < SeparatedValues.Length; Row++)
                {
                    // Comma 구분 문자(,)로 분리
                    var Columns = SeparatedValues[Row].Split(',');

                    // 분리된 개체 수 확인(11 혹은 12)
                    switch (Columns.Length)
                    {
                        // The column value is a signed ARGB integer with alpha in the high byte,
                        // so an opaque red is stored as -65536 (0xFFFF0000).
                        case 12:
                            // 채널 Color 적용
                            CsvChannelInfo[Row].ChannelColor = Color.FromArgb(Convert.ToInt32(Columns[11]));
                            // C# has no implicit fall-through, so a 12-column row sets the colour
                            // and then jumps to the 11-column parsing. An 11-column row leaves
                            // ChannelColor at its default, Color.Empty.
                            goto case 11;

                        // Fields are split on every comma with no quoting, so no field may itself
                        // contain a comma. A blank line gives one column and ends up in the
                        // default case.
                        case 11:
                            // Channel정보 반영
                            CsvChannelInfo[Row].ChannelNo = Convert.ToInt32(Columns[0]);
                            CsvChannelInfo[Row].ChannelName = Convert.ToString(Columns[1]);
                            CsvChannelInfo[Row].PowerSupplyPcAddress = Convert.ToInt32(Columns[2]);
                            CsvChannelInfo[Row].PowerSupplyIpAddress = Convert.ToString(Columns[3]);
                            CsvChannelInfo[Row].PowerSupplyPortNo = Convert.ToInt32(Columns[4]);
                            CsvChannelInfo[Row].PowerSupplyChannel = Convert.ToInt32(Columns[5]);
                            CsvChannelInfo[Row].ElectronicLoadPcAddress = Convert.ToInt32(Columns[6]);
                            CsvChannelInfo[Row].ElectronicLoadIpAddress = Convert.ToString(Columns[7]);
                            CsvChannelInfo[Row].ElectronicLoadPortNo = Convert.ToInt32(Columns[8]);
                            CsvChannelInfo[Row].ElectronicLoadChannel = Convert.ToInt32(Columns[9]);
                            CsvChannelInfo[Row].PatternNo = Convert.ToInt32(Columns[10]);
                            break;

                        default:
                            // The reported row number is one-based, so the first line of the file
                            // is reported as 1.
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002") + Environment.NewLine + Localize.GetResourceString("Ctr Text RowNumber") + " : " + Convert.ToString(Row + 1)
                                                  , Localize.GetResourceString("Ctr Text ChannelFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Rows already parsed are discarded, so a false return after a bad
                            // column count never leaves a half-filled array behind.
                            CsvChannelInfo = null;
                            return false;
                    }
                }

                return true;
                // 읽기 성공
            }
            catch (Exception Ex)
            {
                // Error가 발생한 경우, MessageBox로 Error 정보 보여주기
                Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                // 에러
                return false;
            }
            finally
            {
                // 메모리 정리
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        ///     Channel정보를 CSV(Comma Separated Value) 파일로 저장
        /// </summary>
        /// <param name="FileName">Database File명(Full Path)</param>
        /// <param name="CsvChannelInfo">Channel정보 Structure</param>
        /// <returns>저장 결과</returns>
        public static bool SaveCsvChannelFile(string FileName, CSV_CHANNEL_INFO[] CsvChannelInfo)
        {
            // The writer is declared outside the try block so that the finally block can close it
            // on every path.
            StreamWriter oFile = null;

            // The writer opens with append set to false, so a null array still truncates the file
            // to empty and the method returns true.
            try
            {
                // 파일 Path에 폴더가 없는 경우
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder))
                {
                    // 폴더 생성
                    Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
                }

                // 파일 열기
                oFile = new StreamWriter(FileName, false, Encoding.Default);

                // 저장할 Device의 Channel정보가 있는 경우
                if (CsvChannelInfo != null)
                {
                    // 정보 수만큼 반복하여 Database파일에 저장
                    for (var Row = 0; Row < CsvChannelInfo.Length; Row++)
                    {
                        // 반복작업
                        oFile.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}",
                                        Convert.ToInt32(CsvChannelInfo[Row].ChannelNo), Convert.ToString(CsvChannelInfo[Row].ChannelName),
                                        Convert.ToInt32(CsvChannelInfo[Row].PowerSupplyPcAddress), Convert.ToString(CsvChannelInfo[Row].PowerSupplyIpAddress),
                                        Convert.ToInt32(CsvChannelInfo[Row].PowerSupplyPortNo), Convert.ToInt32(CsvChannelInfo[Row].PowerSupplyChannel),
                                        Convert.ToInt32(CsvChannelInfo[Row].ElectronicLoadPcAddress), Convert.ToString(CsvChannelInfo[Row].ElectronicLoadIpAddress),
                                        Convert.ToInt32(CsvChannelInfo[Row].ElectronicLoadPortNo), Convert.ToInt32(CsvChannelInfo[Row].ElectronicLoadChannel),
                                        Convert.ToInt32(CsvChannelInfo[Row].PatternNo),Convert.ToInt32(CsvChannelInfo[Row].ChannelColor.ToArgb()));
                    }

                    // 파일 닫기
                    oFile.Close();
                }

                // Saving always writes 12 columns. A colour left as Color.Empty is written as 0,
                // which reads back as Color.FromArgb(0) and not as Color.Empty.
                return true;
                // 저장 성공
            }
            catch (Exception Ex)
            {
                // Error가 발생한 경우, MessageBox로 Error 정보 보여주기
                Public.MessageBoxShow(Ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // 파일 닫기
                if (oFile != null)
                {
                    oFile.Close();
                }

                // 개체 소멸
                if (oFile != null)
                {
                    // Closing an already closed writer has no effect, so the earlier Close inside
                    // the try block does not conflict with this one.
                    oFile.Dispose();
                    oFile = null;
                }

                // 메모리 정리
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #region 계측기 Channel정보 Structure(+Resource정보 추가)

        /// <summary>
        ///     Tester Channel정보 Structure
        /// </summary>
        public struct CSV_CHANNEL_INFO
        {
            /// <summary>
            ///     계측기 Channel번호
            /// </summary>
            public int ChannelNo; // Channel번호

            /// <summary>
            ///     계측기 Channel명
            /// </summary>
            public string ChannelName; // Channel명(/SVCHID/ + IP Address + Port No + /SVID/ + Address(Hex))

            /// <summary>
            ///     Power Supply GPIB Pc Address
            /// </summary>
            public int PowerSupplyPcAddress;

            /// <summary>
            ///     Power Supply IP Address
            /// </summary>
            public string PowerSupplyIpAddress;

            /// <summary>
            ///     Power Supply TCP/IP Port No
            /// </summary>
            public int PowerSupplyPortNo;

            /// <summary>
            ///     Power Supply LXI Relay에서의 Channel번호
            /// </summary>
            public int PowerSupplyChannel;

            /// <summary>
            ///     Electronic Load GPIB Pc Address
            /// </summary>
            public int ElectronicLoadPcAddress;

            /// <summary>
            ///     Electronic Load IP Address
            /// </summary>
            public string ElectronicLoadIpAddress;

            /// <summary>
            ///     Electronic Load TCP/IP Port No
            /// </summary>
            public int ElectronicLoadPortNo;

            /// <summary>
            ///     Electronic Load LXI Relay에서의 Channel번호
            /// </summary>
            public int ElectronicLoadChannel;

            /// <summary>
            ///     Pattern Number
            /// </summary>
            public int PatternNo;

            /// <summary>
            ///     Channel Color
            /// </summary>
            public Color ChannelColor;
        } ;

        #endregion
    }
}
