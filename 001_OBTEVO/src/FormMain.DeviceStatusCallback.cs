/*
 * Receives each device status report and, while a test is running, copies every channel's readings
 * into the shared m_MonitorInfo array. It also grows that channel's chart history, queues the
 * newest point for chart drawing and can append a row to a per-channel CSV result file. Step mode
 * and discharge mode are looked up in m_CsvPatternInfo using the channel's pattern number and step
 * number. A key handler keeps the sampling-interval box from being left empty, and Dispose
 * releases the designer components.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTEVO
{
    public partial class FormMain: System.Windows.Forms.Form
    {

        ///////////////////////////////////////////////////////////////////
        ///
        /// <summary>
        /// 装置制御状態通知関数
        /// </summary>
        /// 
        /// <remarks>
        /// 装置の動作状態を通知します。
        /// </remarks>
        /// 
        /// <param name="DeviceStatusInfo"></param>
        /// 装置の状態情報
        /// 
        ///////////////////////////////////////////////////////////////////
        private void mCallBackDeviceStatusInfo(ControlDevice.DEVICE_STATUS_INFO[] DeviceStatusInfo)
        {
            // These locals are reassigned for each channel that saves a result row.
            string FileFolder;
            string FileName;
            bool blnRet;

            // Any exception ends the whole loop, so later channels in the same report are not
            // updated.
            try
            {
                //情報更新
                    if (m_TestStatus == Public.TestStatus.On && m_MonitorInfo != null)
                    {
                        // DeviceStatusInfo is indexed by the same position, so it needs at least
                        // as many entries as m_MonitorInfo; a shorter array throws, and the catch
                        // below reports it.
                        for (int ChannelIdx = 0; ChannelIdx < m_MonitorInfo.Length; ChannelIdx++) 
                        {
                            // A channel is updated when its status changed, or when the new status
                            // is neither Off nor Error. For example, On then Off is recorded once,
                            // but a following Off is skipped, so a stopped channel adds no more
                            // chart points.
                            if (m_MonitorInfo[ChannelIdx].TestStatus != DeviceStatusInfo[ChannelIdx].TestStatus || ((int)DeviceStatusInfo[ChannelIdx].TestStatus != (int)Public.TestStatus.Off &&
                                DeviceStatusInfo[ChannelIdx].TestStatus != Public.TestStatus.Error))
                            {
                                if (m_MonitorInfo[ChannelIdx].ChartInfo == null)
                                {
                                    // The first accepted report creates a one-element history.
                                    m_MonitorInfo[ChannelIdx].ChartInfo = new CHART_INFO[1];
                                }
                                else
                                {
                                    CHART_INFO[] ChartInfo = m_MonitorInfo[ChannelIdx].ChartInfo;
                                    // The array grows by one each time. A history of 3 points
                                    // becomes 4, the old points are copied in, and the empty last
                                    // slot receives the new point.
                                    m_MonitorInfo[ChannelIdx].ChartInfo = new CHART_INFO[m_MonitorInfo[ChannelIdx].ChartInfo.Length + 1];
                                    ChartInfo.CopyTo(m_MonitorInfo[ChannelIdx].ChartInfo, 0);
                                }
                                // Storing the status here is what the comparison above checks on
                                // the next report.
                                m_MonitorInfo[ChannelIdx].TestStatus = DeviceStatusInfo[ChannelIdx].TestStatus;
                                m_MonitorInfo[ChannelIdx].TestStartTime = DeviceStatusInfo[ChannelIdx].TestStartTime;
                                m_MonitorInfo[ChannelIdx].StepStartTime = DeviceStatusInfo[ChannelIdx].StepStartTime;
                                m_MonitorInfo[ChannelIdx].TestTime = DeviceStatusInfo[ChannelIdx].TestTime;
                                m_MonitorInfo[ChannelIdx].RepeatCnt = DeviceStatusInfo[ChannelIdx].RepeatCnt;
                                m_MonitorInfo[ChannelIdx].StepNo = DeviceStatusInfo[ChannelIdx].StepNo;
                                // StepNo and PatternNo are 1-based. A StepNo of 0 skips the
                                // lookup, so StepMode and DischargeMode keep their earlier values.
                                // With PatternNo 2 and StepNo 3, the entry read is
                                // m_CsvPatternInfo[1].StepInfo[2].
                                if (m_MonitorInfo[ChannelIdx].StepNo>0)
                                {
                                    m_MonitorInfo[ChannelIdx].StepMode = (Public.StepMode)m_CsvPatternInfo[m_MonitorInfo[ChannelIdx].PatternNo - 1].StepInfo[m_MonitorInfo[ChannelIdx].StepNo - 1].StepMode;
                                    m_MonitorInfo[ChannelIdx].DischargeMode = (Public.DischargeMode)m_CsvPatternInfo[m_MonitorInfo[ChannelIdx].PatternNo - 1].StepInfo[m_MonitorInfo[ChannelIdx].StepNo - 1].ParameterInfo.DischargeMode;
                                }

                                m_MonitorInfo[ChannelIdx].StepTime = DeviceStatusInfo[ChannelIdx].StepTime;
								m_MonitorInfo[ChannelIdx].Voltage = DeviceStatusInfo[ChannelIdx].Voltage;
                                m_MonitorInfo[ChannelIdx].Current = DeviceStatusInfo[ChannelIdx].Current;
                                m_MonitorInfo[ChannelIdx].PE = DeviceStatusInfo[ChannelIdx].PE;
                                m_MonitorInfo[ChannelIdx].Power = DeviceStatusInfo[ChannelIdx].Power;
                                m_MonitorInfo[ChannelIdx].PCon = DeviceStatusInfo[ChannelIdx].PCon;
                                m_MonitorInfo[ChannelIdx].OPSetup = DeviceStatusInfo[ChannelIdx].OPSetup;
                                m_MonitorInfo[ChannelIdx].StepResult = DeviceStatusInfo[ChannelIdx].StepResult;
                                // The newest chart point holds the test time, voltage and current
                                // just copied into the monitor record.
                                m_MonitorInfo[ChannelIdx].ChartInfo[m_MonitorInfo[ChannelIdx].ChartInfo.Length - 1].Time = m_MonitorInfo[ChannelIdx].TestTime;
                                m_MonitorInfo[ChannelIdx].ChartInfo[m_MonitorInfo[ChannelIdx].ChartInfo.Length - 1].Voltage = m_MonitorInfo[ChannelIdx].Voltage;
                                m_MonitorInfo[ChannelIdx].ChartInfo[m_MonitorInfo[ChannelIdx].ChartInfo.Length - 1].Current = m_MonitorInfo[ChannelIdx].Current;
                                // チャート更新用に測定結果を溜める（タイマーで描画）
                                if (m_MonitorInfo[ChannelIdx].Samples != null)
                                    lock (m_MonitorInfo[ChannelIdx].Samples) m_MonitorInfo[ChannelIdx].Samples.Enqueue(m_MonitorInfo[ChannelIdx].ChartInfo[m_MonitorInfo[ChannelIdx].ChartInfo.Length - 1]);

                                //結果データ保存
                                if (Public.XmlSystemInfo.TestInfo.TestResultSave == 1 &&
                                    DeviceStatusInfo[ChannelIdx].TestStatus == Public.TestStatus.On)
                                {
                                    // For channel 3 this gives the result folder followed by
                                    // "\Ch-03", so each channel writes to its own folder.
                                    FileFolder = Public.XmlSystemInfo.SystemInfo.TestResultFileFolder + "\\" + ("Ch-" + m_MonitorInfo[ChannelIdx].ChannelNo.ToString("00")); //チャンネル別に保存
                                    // The name joins the padded channel number with the test start
                                    // time, formatted yyyyMMdd-HHmmss. Because the start time
                                    // stays the same during a run, every row of that run is
                                    // appended to one file.
                                    FileName = "\\" + ("Ch-" + m_MonitorInfo[ChannelIdx].ChannelNo.ToString("00") + "-" + m_MonitorInfo[ChannelIdx].TestStartTime.ToString("yyyyMMdd-HHmmss")) + ".CSV";

                                    // Rows are written only while the status is On, so the report
                                    // that moves a channel to Off or Error is charted but not
                                    // saved.
                                    CsvResult.CSV_RESULT_INFO CsvResultInfo = new CsvResult.CSV_RESULT_INFO();
                                    CsvResultInfo.RepeatCnt = m_MonitorInfo[ChannelIdx].RepeatCnt;
                                    CsvResultInfo.StepNo = m_MonitorInfo[ChannelIdx].StepNo;
                                    CsvResultInfo.StepMode = (int)m_MonitorInfo[ChannelIdx].StepMode;
                                    CsvResultInfo.Time = m_MonitorInfo[ChannelIdx].TestTime;
                                    CsvResultInfo.Voltage = m_MonitorInfo[ChannelIdx].Voltage;
                                    CsvResultInfo.Current = m_MonitorInfo[ChannelIdx].Current;
                                    // These four values come from the raw report, but they equal
                                    // the monitor fields copied above.
                                    CsvResultInfo.ParaSetup = DeviceStatusInfo[ChannelIdx].OPSetup;
                                    CsvResultInfo.PE = DeviceStatusInfo[ChannelIdx].PE;
                                    CsvResultInfo.Power = DeviceStatusInfo[ChannelIdx].Power;
                                    CsvResultInfo.PCon = DeviceStatusInfo[ChannelIdx].PCon;
                                    // One row is appended per accepted report.
                                    blnRet = CsvResult.AppendCsvResultFile(FileFolder, FileName, CsvResultInfo);
                                    if (blnRet == false)
                                    {
                                        // On failure the error box is shown and the loop goes on,
                                        // so a lasting write problem shows a box for each channel
                                        // on each report.
                                        Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0003"), Localize.GetResourceString("Ctr Text TestResultFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                // A ThreadAbortException is ignored so that a thread being ended does not show an
                // error box.
                if (ex is ThreadAbortException == false)
                {
                    // The box caption is the declaring type's full name plus this method's name,
                    // found through reflection.
                    Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    #region "Windows フォーム デザイナにより生成されたコード "

            ///////////////////////////////////////////////////////////
            /// <summary>
            /// 数値情報バリデーション
            /// </summary>
            /// 
            /// <remarks>
            /// 数値情報を更新します。
            /// </remarks>
            /// 
            /// <param name="sender"></param>
            /// 送信元オブジェクト情報
            /// <param name="e"></param>
            /// キー入力情報
            /// 
            ///////////////////////////////////////////////////////////
            private void numericUpDownOption_Value(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //数値情報なしチェック
            if (numericUpDownOptionTestDataSamplingInterval.Text == "")
            {
                // An empty box is reset to 1 on the key event, so the sampling interval always
                // holds a number.
                numericUpDownOptionTestDataSamplingInterval.Value =1;
            }
        }

        ///////////////////////////////////////////////////////////
        /// <summary>
        /// 後処理を実行します
        /// </summary> 
        ///////////////////////////////////////////////////////////
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            // The base form is disposed in every case, after the components.
            base.Dispose(disposing);
        }

    #endregion

    }

}
