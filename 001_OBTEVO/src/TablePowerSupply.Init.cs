/*
 * Builds the power-supply lookup tables: one series array with a display name and picture per
 * PowerSupplySeries value, and one model array per series. The constructor fills the series array
 * first. It then walks every PowerSupplySeries value and tries powerXmlImport for it. When that
 * returns false, or in a trial version, it runs the matching mInit method to build the table in
 * code and then calls powerXmlExport. Each method reports its own exceptions in a message box
 * instead of throwing. Each method's finally block forces a garbage collection, and Dispose drops
 * the array references.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.NI4882;
using System.Drawing;

namespace OBTEVO
{
    /// <summary>
    /// Power Supply テーブル
    /// </summary>
    public partial class TablePowerSupply : System.IDisposable
    {
        /// <summary>
        /// PowerSupply のシリーズ情報
        /// </summary>
        private TABLE_POWER_SUPPLY_SERIES_INFO[] m_TablePowerSupplySeriesInfo;

        /// <summary>
        /// PowerSupply のNone情報
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyNoneInfo;

        /// <summary>
        /// PowerSupply のPUシリーズ
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPUInfo;

        /// <summary>
        /// PowerSupply のPSFシリーズ
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPSFInfo;

        /// <summary>
        /// PowerSupply のPS-Aシリーズ
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPSAInfo;

        /// <summary>
        /// PowerSupply のPDS-Aシリーズ
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPDSAInfo;

        /// <summary>
        /// PowerSupply のPU2U/PSW/PSU/PFR/PHX/PSB1Kシリーズ (PSB2K は TablePowerSupply.PSB2K.cs)
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPU2UInfo;
        /// <summary>
        /// Model arrays for the PSW, PSU, PFR, PHX and PSB1K series. The constructor's switch calls
        /// the mInit method named after each one when that series is not imported.
        /// </summary>
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPSWInfo;
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPSUInfo;
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPFRInfo;
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPHXInfo;
        private TABLE_POWER_SUPPLY_INFO[] m_TablePowerSupplyPSB1KInfo;

        /// <summary>
        /// マスタースレーブ選択肢 (PSF-400L/PSF-800L/PSB2400L/PSB2800L)。i 番目の項目は Range[i + 1]。
        /// </summary>
        private string[] MSC400LC = new string[] {
                "Parallel 82V/82A",
                "Parallel 82V/123A",
                "Parallel 82V/123A",
                "Parallel 82V/164A",
                "Parallel 82V/205A",
                "Parallel 82V/246A",
                "Parallel 82V/287A",
                "Series 164V/41A"};

        /// <summary>
        /// Under the i + 1 mapping stated above, these four texts pair with Range[1] through
        /// Range[4]. For example, index 3, "Series 164V/82A", pairs with Range[4].
        /// </summary>
        private string[] MSC800LC = new string[] {
                "Parallel 82V/164A",
                "Parallel 82V/246A",
                "Parallel 82V/328A",
                "Series 164V/82A"};

        /// <summary>
        /// Holds the same eight texts as MSC400LC in the same order, so the same index gives the
        /// same text in both lists. Entries 1 and 2 read alike, so text alone cannot tell Range[2]
        /// from Range[3].
        /// </summary>
        private string[] MSC2400LC = new string[] {
                "Parallel 82V/82A",
                "Parallel 82V/123A",
                "Parallel 82V/123A",
                "Parallel 82V/164A",
                "Parallel 82V/205A",
                "Parallel 82V/246A",
                "Parallel 82V/287A",
                "Series 164V/41A"};

        /// <summary>
        /// Holds the same four texts as MSC800LC in the same order, following the same i + 1 rule.
        /// </summary>
        private string[] MSC2800LC = new string[] {
                "Parallel 82V/164A",
                "Parallel 82V/246A",
                "Parallel 82V/328A",
                "Series 164V/82A"};


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TablePowerSupply()
        {
            // Catches anything that escapes the per-series loop, such as a failure inside
            // Enum.GetValues. An exception caught here ends the loop, so any later series are left
            // unbuilt.
            try
            {

                //PowerSupply情報初期化
                mInitTablePowerSupplySeriesInfo();
                // As in TableElectronicLoad: each series is read from PS_<series>.xml; when the
                // file is missing (or this is a trial) its table is built here and exported.
                foreach (PowerSupplySeries s in System.Enum.GetValues(typeof(PowerSupplySeries)))
                {
                    // This inner try isolates each series, so an import or export failure for one
                    // series still lets the next one be processed.
                    try
                    {
                        // Because || short-circuits, a trial version never calls powerXmlImport
                        // and always builds every table in code. Otherwise a true return means the
                        // table came from the file and nothing below runs. Example: TrialVersion
                        // false and powerXmlImport(PSF) returns false, so
                        // mInitTablePowerSupplyPSFInfo runs and then powerXmlExport(PSF).
                        if (Public.XmlSystemInfo.SystemInfo.TrialVersion || powerXmlImport(s) == false)
                        {
                            // A series value with no case here builds nothing, yet powerXmlExport
                            // is still called for it.
                            switch (s)
                            {
                                case PowerSupplySeries.None: mInitTablePowerSupplyNoneInfo(); break;
                                case PowerSupplySeries.PSW: mInitTablePowerSupplyPSWInfo(); break;
                                case PowerSupplySeries.PSF: mInitTablePowerSupplyPSFInfo(); break;
                                case PowerSupplySeries.PSA: mInitTablePowerSupplyPSAInfo(); break;
                                case PowerSupplySeries.PDSA: mInitTablePowerSupplyPDSAInfo(); break;
                                case PowerSupplySeries.PFR: mInitTablePowerSupplyPFRInfo(); break;
                                case PowerSupplySeries.PU: mInitTablePowerSupplyPUInfo(); break;
                                case PowerSupplySeries.PU2U: mInitTablePowerSupplyPU2UInfo(); break;
                                case PowerSupplySeries.PSU: mInitTablePowerSupplyPSUInfo(); break;
                                case PowerSupplySeries.PSB2K: mInitTablePowerSupplyPSB2KInfo(); break;
                                case PowerSupplySeries.PHX: mInitTablePowerSupplyPHXInfo(); break;
                                case PowerSupplySeries.PSB1K: mInitTablePowerSupplyPSB1KInfo(); break;
                            }
                            // Export runs only after a table was built in code, never after a
                            // successful import. In a trial version it therefore runs for every
                            // series on every construction.
                            powerXmlExport(s);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // A failed import/export (e.g. a missing folder) is reported for this
                        // series only; the tables after it are still built.
                        Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }

            }
            catch (System.Exception ex)
            {
                //エラーメッセージ表示
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                //ガーベージコレクタ
                GC.Collect();
                // Waiting for pending finalizers after GC.Collect blocks the constructor until
                // they finish. This runs whether or not an exception was reported.
                GC.WaitForPendingFinalizers();
            }
        }

        #region IDisposable メンバ

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an IDisposable
        /// reference, such as a using statement or a cast. It frees nothing itself: it sets the
        /// series array and the None, PU, PSF, PS-A and PDS-A model arrays to null, so any lookup
        /// on them after disposal sees null.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            try
            {
                //インスタンス破棄
                if (m_TablePowerSupplySeriesInfo != null)
                {
                    m_TablePowerSupplySeriesInfo = null;
                }
                if (m_TablePowerSupplyNoneInfo != null)
                {
                    m_TablePowerSupplyNoneInfo = null;
                }
                if (m_TablePowerSupplyPUInfo != null)
                {
                    m_TablePowerSupplyPUInfo = null;
                }
                if (m_TablePowerSupplyPSFInfo != null)
                {
                    m_TablePowerSupplyPSFInfo = null;
                }
                if (m_TablePowerSupplyPSAInfo != null)
                {
                    m_TablePowerSupplyPSAInfo = null;
                }
                if (m_TablePowerSupplyPDSAInfo != null)
                {
                    m_TablePowerSupplyPDSAInfo = null;
                }
            }
            catch (System.Exception ex)
            {
                //エラーメッセージ表示
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                //ガーベージコレクタ
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion

        #region PowerSupply情報初期化 メソッド

        /// <summary>
        /// PowerSupply情報初期化
        /// </summary>
        private void mInitTablePowerSupplySeriesInfo()
        {
            // The array length is the number of PowerSupplySeries values, and every slot is
            // indexed by (int) of an enum value. This requires the enum values to run 0 through
            // Count - 1. If a value falls outside that range, the IndexOutOfRangeException is
            // caught and the entries after it keep default values. Writing fields straight into
            // array slots only works if TABLE_POWER_SUPPLY_SERIES_INFO is a value type, because
            // with a class each slot would start null.
            try
            {

                //シリーズ情報の配列確保
                m_TablePowerSupplySeriesInfo = new TABLE_POWER_SUPPLY_SERIES_INFO
                    [(int)System.Enum.GetValues(typeof(PowerSupplySeries)).Length];

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.None].Series = PowerSupplySeries.None;
                // The None entry shows "-" and gets its own PictureBox with no image, so a picture
                // is blank for it rather than missing. Every entry below likewise gets a new
                // PictureBox of its own.
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.None].SeriesName = "-";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.None].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.None].SeriesImage.Image = null;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU].Series = PowerSupplySeries.PU;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU].SeriesName = "PU";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU].SeriesImage.Image = OBTEVO.Properties.Resources.PU;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSF].Series = PowerSupplySeries.PSF;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSF].SeriesName = "PSF";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSF].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSF].SeriesImage.Image = OBTEVO.Properties.Resources.PSF;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSA].Series = PowerSupplySeries.PSA;
                // The display name uses a hyphen, "PS-A", while the enum member is PSA and the
                // resource is PS_A. Any code matching on SeriesName must use the hyphenated text.
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSA].SeriesName = "PS-A";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSA].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSA].SeriesImage.Image = OBTEVO.Properties.Resources.PS_A;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PDSA].Series = PowerSupplySeries.PDSA;
                // Same naming split as PS-A: the name shown is "PDS-A", while the enum member is
                // PDSA and the resource is PDS_A.
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PDSA].SeriesName = "PDS-A";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PDSA].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PDSA].SeriesImage.Image = OBTEVO.Properties.Resources.PDS_A;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSW].Series = PowerSupplySeries.PSW;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSW].SeriesName = "PSW";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSW].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSW].SeriesImage.Image = OBTEVO.Properties.Resources.PSW;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PFR].Series = PowerSupplySeries.PFR;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PFR].SeriesName = "PFR";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PFR].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PFR].SeriesImage.Image = OBTEVO.Properties.Resources.PFR;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU2U].Series = PowerSupplySeries.PU2U;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU2U].SeriesName = "PU2U";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU2U].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PU2U].SeriesImage.Image = OBTEVO.Properties.Resources.PU2U;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSU].Series = PowerSupplySeries.PSU;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSU].SeriesName = "PSU";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSU].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSU].SeriesImage.Image = OBTEVO.Properties.Resources.PSU;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB2K].Series = PowerSupplySeries.PSB2K;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB2K].SeriesName = "PSB2K";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB2K].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB2K].SeriesImage.Image = OBTEVO.Properties.Resources.PSB2K;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PHX].Series = PowerSupplySeries.PHX;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PHX].SeriesName = "PHX";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PHX].SeriesImage = new PictureBox();
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PHX].SeriesImage.Image = OBTEVO.Properties.Resources.PHX;

                //名称
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB1K].Series = PowerSupplySeries.PSB1K;
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB1K].SeriesName = "PSB1K";
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB1K].SeriesImage = new PictureBox();
                // PSB1K is the last block filled. The blocks are written by enum name rather than
                // by slot order, so their order here does not matter.
                m_TablePowerSupplySeriesInfo[(int)PowerSupplySeries.PSB1K].SeriesImage.Image = OBTEVO.Properties.Resources.PSB1K;
            }
            catch (System.Exception ex)
            {
                //エラーメッセージ表示
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                //ガーベージコレクタ
                GC.Collect();
                // This finally block also runs after a partial fill, so the forced collection
                // happens even when the series table is incomplete.
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// PowerSupplyのNone情報初期化
        /// </summary>
        private void mInitTablePowerSupplyNoneInfo()
        {
            // Builds the placeholder model for the None series. Every numeric limit is zero, so
            // any value checked against this entry's range can only be 0.
            try
            {

                //型番
                PowerSupplySeries nSeries = PowerSupplySeries.None;
                // The array is sized by the count of NoneModel values, but only the NoneModel.None
                // slot is filled below. Any other slot would keep default values, including a null
                // Range.
                m_TablePowerSupplyNoneInfo = new TABLE_POWER_SUPPLY_INFO
                    [(int)System.Enum.GetValues(typeof(NoneModel)).Length];
                // nIndex serves both as the array slot and as the stored Model value, so Model
                // equals the entry's position in the array.
                int nIndex = (int)NoneModel.None;

                m_TablePowerSupplyNoneInfo[nIndex].Series = nSeries;
                m_TablePowerSupplyNoneInfo[nIndex].Model = nIndex;
                // This entry's SeriesName is "None", while the series table names the same series
                // "-". The text shown therefore depends on which table a caller reads.
                m_TablePowerSupplyNoneInfo[nIndex].SeriesName = "None";
                m_TablePowerSupplyNoneInfo[nIndex].ModelName = "-";
                // MasterSlave and ChannelMax are 0, and the four interface flags below are all
                // false. Only one Range entry, Range[0], is created. Its maxima, minima and
                // resolutions are 0, but its voltage, current and power decimal counts are 3, so
                // formatted values keep three places. With no Range[1], no master/slave option can
                // map onto this model.
                m_TablePowerSupplyNoneInfo[nIndex].MasterSlave = 0;
                m_TablePowerSupplyNoneInfo[nIndex].ChannelMax = 0;
                m_TablePowerSupplyNoneInfo[nIndex].InterfaceGPIB = false;
                m_TablePowerSupplyNoneInfo[nIndex].InterfaceRS232C = false;
                m_TablePowerSupplyNoneInfo[nIndex].InterfaceUSB = false;
                m_TablePowerSupplyNoneInfo[nIndex].InterfaceLAN = false;

                //レンジ情報の配列確保
                m_TablePowerSupplyNoneInfo[nIndex].Range = new POWER_SUPPLY_RANGE[1];

                //電圧最大
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].VoltageMax = 0;

                //電圧最小
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].VoltageMin = 0;

                //電圧分解能
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].VoltageResolution = 0;

                //電圧小数点以下
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].VoltageDecimal = 3;

                //電流最大
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].CurrentMax = 0;

                //電流最小
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].CurrentMin = 0;

                //電流分解能
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].CurrentResolution = 0;

                //電流小数点以下
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].CurrentDecimal = 3;

                //電力最大 = 0mW
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].PowerMax
                    = 0;

                //電力最小 = 0mW
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].PowerMin
                    = 0;

                //電力分解能 = 0mW
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].PowerResolution
                    = 0;

                //電力小数点以下
                m_TablePowerSupplyNoneInfo[nIndex].Range[0].PowerDecimal = 3;
            }
            catch (System.Exception ex)
            {
                //エラーメッセージ表示
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                //ガーベージコレクタ
                GC.Collect();
                // The finally block runs after both success and a reported error, so each call to
                // this method ends with a forced collection.
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion
    }
}
