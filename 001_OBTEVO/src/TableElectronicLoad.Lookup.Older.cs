/*
 * Holds the electronic-load series and model lookup tables and loads WinForms combo boxes from
 * them. Every method takes the series as an int, compares it with the ElectronicLoadSeries members
 * converted to int, and then picks one of three class-level tables: the None table, the LW table
 * or the LSA table. The Get methods hand back a whole table or one entry through a ref argument,
 * and the DispComboBox methods rebuild a combo box from the chosen table. The combo box methods
 * cover series, model, master/slave count, interface, channel and range. Each method returns false
 * on an unknown series or a caught exception and true otherwise. Exceptions are reported in a
 * message box rather than rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using OBTEVO.Localization;

namespace OBTEVO
{
    public partial class TableElectronicLoad : IDisposable
    {
        /// <summary>
        /// 電子負荷シリーズenum
        /// </summary>
        public enum ElectronicLoadSeries
        {
            /// <summary>
            /// Value 0. Callers pass the series as an int, so None is 0, LW is 1 and LSA is 2 in
            /// every comparison below.
            /// </summary>
            None,           //None
            /// <summary>
            /// Value 1. An int Series of 1 selects the LW table in each lookup and combo box
            /// method.
            /// </summary>
            LW,             //LWシリーズ
            /// <summary>
            /// Value 2. An int Series of 2 selects the LSA table in each lookup and combo box
            /// method.
            /// </summary>
            LSA,            //LSAシリーズ
        };
        /// <summary>
        /// 電子負荷機種enum(None)
        /// </summary>
        public enum NoneModel
        {
            /// <summary>
            /// The only NoneModel member, value 0. It is the index the combo box methods read from
            /// the None table when the series is LW or LSA and the model is 0.
            /// </summary>
            None,           //None
        };
        /// <summary>
        /// 電子負荷機種enum(LWシリーズ)
        /// </summary>
        public enum LWModel
        {
            /// <summary>
            /// Value 0. The master/slave, interface and channel methods treat LW with model 0 like
            /// series None, so they read the None table at index 0 instead of the LW table.
            /// </summary>
            None,           //None
            /// <summary>
            /// The model ints passed to the methods index the LW table directly, so this member's
            /// value 1 reads element 1 of that table.
            /// </summary>
            LW75_151D,      //LW75_151D
            LW75_151Q,      //LW75_151Q
            LW151_151D,     //LW151_151D
            LW301_151S_B,   //LW301_151S_B
            /// <summary>
            /// Last LW member, value 5. Reading LW model 5 succeeds only if the LW table has at
            /// least six entries; a shorter table throws, and the exception is caught and reported.
            /// </summary>
            LW301_151S_A,   //LW301_151S_A
        };
        /// <summary>
        /// 電子負荷機種enum(LSAシリーズ)
        /// </summary>
        public enum LSAModel
        {
            /// <summary>
            /// Value 0. As with LWModel.None, LSA with model 0 falls into the branch that reads the
            /// None table at index 0.
            /// </summary>
            None,           //None
            LSA_165,        //LSA-165
            LSA_330,        //LSA-330
            /// <summary>
            /// Last LSA member, value 3. The LSA table must hold at least four entries for this
            /// model to be read without an exception.
            /// </summary>
            LSA_1000        //LSA-1000
        };

        /// <summary>
        /// 電子負荷設定情報構造体
        /// </summary>
        public struct ELECTRONIC_LOAD_RANGE
        {
            ///電圧上限値
            public float VoltageMax;
            ///電圧下限値
            public float VoltageMin;
            ///電圧分解能
            public float VoltageResolution;
            ///電圧小数点以下桁数
            public int VoltageDecimal;
            ///電流上限値
            public float CurrentMax;
            ///電流下限値
            public float CurrentMin;
            ///電流分解能
            public float CurrentResolution;
            ///電流小数点以下桁数
            public int CurrentDecimal;
            ///電力上限値
            public float PowerMax;
            ///電力下限値
            public float PowerMin;
            ///電力分解能
            public float PowerResolution;
            ///電力小数点以下桁数
            public int PowerDecimal;
            ///抵抗上限値
            public float ResistanceMax;
            ///抵抗下限値
            public float ResistanceMin;
            ///抵抗分解能
            public float ResistanceResolution;
            ///抵抗小数点以下桁数
            public int ResistanceDecimal;
            ///抵抗X 分解能上限値
            public float ResistanceX10Max;
            ///抵抗X 分解能下限値
            public float ResistanceX10Min;
            ///抵抗X 分解能分解能
            public float ResistanceX10Resolution;
            ///抵抗X 分解能分解能小数点以下桁数
            public int ResistanceX10Decimal;
        };
        /// <summary>
        /// レンジHigh Middle Low情報構造体
        /// </summary>
        public struct ELECTRONIC_LOAD_HML
        {
            ///ハイレンジ設定情報構造体
            public ELECTRONIC_LOAD_RANGE H;
            ///ミドルレンジ設定情報構造体
            public ELECTRONIC_LOAD_RANGE M;
            ///ローレンジ設定情報構造体
            public ELECTRONIC_LOAD_RANGE L;
        };
        /// <summary>
        /// 電子負荷シリーズ情報構造体
        /// </summary>
        public struct TABLE_ELECTRONIC_LOAD_SERIES_INFO
        {
            ///電子負荷シリーズenum
            public ElectronicLoadSeries Series;
            ///電子負荷シリーズ名称
            public string SeriesName;
            ///電子負荷シリーズイメージ
            public PictureBox SeriesImage;
        };
        /// <summary>
        /// 電子負荷設定情報構造体
        /// </summary>
        public struct TABLE_ELECTRONIC_LOAD_INFO
        {
            ///電子負荷シリーズenum
            public ElectronicLoadSeries Series;
            ///電子負荷機種enum
            public int Model;
            ///電子負荷シリーズ名称
            public string SeriesName;
            ///電子負荷機種名称
            public string ModelName;
            ///マスタースレーブ台数
            public int MasterSlave;
            ///チャンネル数
            public int ChannelMax;
            ///GPIBインタフェース装備
            public bool InterfaceGPIB;
            ///RS-232Cインタフェース装備
            public bool InterfaceRS232C;
            ///USBインタフェース装備
            public bool InterfaceUSB;
            ///LANインタフェース装備
            public bool InterfaceLAN;
            ///CCレンジ
            public bool ControlCC;
            ///CRレンジ
            public bool ControlCR;
            ///CRx10レンジ
            public bool ControlCRx10;
            ///CVレンジ
            public bool ControlCV;
            ///CPレンジ
            public bool ControlCP;
            ///CV-CCレンジ
            public bool ControlCVCC;
            ///CV-CRレンジ
            public bool ControlCVCR;
            ///ショートサーキットレンジ
            public bool ControlShort;
            ///オープンサーキットレンジ
            public bool ControlOpen;
            ///レンジHigh Middle Low情報構造体
            public ELECTRONIC_LOAD_HML[] Range;
        };
        /// <summary>
        /// 電子負荷シリーズテーブルの取得
        /// </summary>
        /// <param name="TableElectronicLoadSeriesInfo"></param>
        /// <returns></returns>
        public Boolean GetTableElectronicLoadSeries(ref TABLE_ELECTRONIC_LOAD_SERIES_INFO[] TableElectronicLoadSeriesInfo)
        {
            // Passes the series table back through the ref argument and returns true. Returns
            // false after showing a message box if anything throws, for example when the series
            // table field is null and its Length is read.
            try
            {
                TableElectronicLoadSeriesInfo = new TABLE_ELECTRONIC_LOAD_SERIES_INFO[m_TableElectronicLoadSeriesInfo.Length];
                // Array assignment copies only the reference, so the caller ends up holding the
                // class's own series array. Replacing an element in the caller's array changes the
                // table every later call sees, and the PictureBox references in it are shared as
                // well.
                TableElectronicLoadSeriesInfo = m_TableElectronicLoadSeriesInfo;

                return (true);
            }
            catch (Exception ex)
            {
                // The caption is the full name of the declaring type plus the method name, for
                // example TableElectronicLoad's full name followed by
                // ".GetTableElectronicLoadSeries". The ref argument keeps whatever value it had
                // when the exception was thrown.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                // Runs after either return. It forces a full garbage collection and blocks until
                // pending finalizers complete, so every call pays for a whole collection whether
                // it succeeds or fails.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// 電子負荷テーブルの取得
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="TableElectronicLoadInfo"></param>
        /// <returns></returns>
        public Boolean GetTableElectronicLoad(int Series, ref TABLE_ELECTRONIC_LOAD_INFO[] TableElectronicLoadInfo)
        {
            // Returns the whole model table for a series through the ref argument. As with the
            // series table, the caller receives the class's own array, not a copy.
            try
            {
                // Series is compared as an int. For example, Series 1 matches LW and hands back
                // the LW model array.
                if (Series == Convert.ToInt32(ElectronicLoadSeries.None))
                {
                    TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadNoneInfo.Length];
                    // The caller now shares this array, so changes to its elements show up in
                    // later lookups and combo box fills.
                    TableElectronicLoadInfo = m_TableElectronicLoadNoneInfo;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadLWInfo.Length];
                    TableElectronicLoadInfo = m_TableElectronicLoadLWInfo;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadLSAInfo.Length];
                    TableElectronicLoadInfo = m_TableElectronicLoadLSAInfo;
                }
                else
                {
                    // Any series outside 0 to 2, for example 3 or -1, returns false and leaves the
                    // ref argument as passed. The finally block still runs the collection.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                // Same forced collection and finalizer wait as in the series lookup, run on
                // success, failure and unknown series alike.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// 電子負荷テーブルの取得
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="TableElectronicLoadInfo"></param>
        /// <returns></returns>
        public Boolean GetTableElectronicLoad(int Series, int Model, ref TABLE_ELECTRONIC_LOAD_INFO TableElectronicLoadInfo)
        {
            // Returns one model entry for a series through the ref argument. Model is used as a
            // raw array index with no range check, so the table order must match the model enum
            // order.
            try
            {
                if (Series == Convert.ToInt32(ElectronicLoadSeries.None))
                {
                    // Copying a struct element copies its fields. The Range array field is a
                    // reference, though, so the returned entry still shares its range array with
                    // the table.
                    TableElectronicLoadInfo = m_TableElectronicLoadNoneInfo[Model];
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    // A Model outside the LW table's bounds throws IndexOutOfRangeException. The
                    // catch below reports it and returns false, and the ref argument is left as
                    // passed.
                    TableElectronicLoadInfo = m_TableElectronicLoadLWInfo[Model];
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    TableElectronicLoadInfo = m_TableElectronicLoadLSAInfo[Model];
                }
                else
                {
                    // An unrecognised series returns false without touching the ref argument.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// テーブル電子負荷シリーズのComboBox表示
        /// </summary>
        /// <param name="comboxDispElectronicLoad"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTableElectronicLoadSeries(ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            // Fills a combo box with every series name and selects one. The item index equals the
            // position in the series table.
            try
            {
                // The control is disabled while it is rebuilt and re-enabled only after the
                // selection has been set, so it cannot be used while its item list is being
                // replaced.
                comboxDispElectronicLoad.Enabled = false;

                // Clearing before BeginUpdate empties the list right away. The items added after
                // this point are then drawn once at EndUpdate.
                comboxDispElectronicLoad.Items.Clear();

                comboxDispElectronicLoad.BeginUpdate();

                for (int i = 0; i < m_TableElectronicLoadSeriesInfo.Length; i++)
                {
                    // Items are added in table order, so item i is the name of series table entry
                    // i.
                    comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadSeriesInfo[i].SeriesName);
                }

                // A Selectindex of -1, or one above the series count, selects the first item. For
                // example, with three series, 5 selects index 0 and 2 selects index 2.
                if (Selectindex == -1 || Selectindex > m_TableElectronicLoadSeriesInfo.Length)
                {
                    comboxDispElectronicLoad.SelectedIndex = 0;
                }
                else
                {
                    // Any other value is used as is. An index the list cannot hold makes the
                    // setter throw, and the catch reports that exception.
                    comboxDispElectronicLoad.SelectedIndex = Selectindex;
                }

                comboxDispElectronicLoad.EndUpdate();

                // Re-enabled only on this success path. The catch block does not change Enabled.
                comboxDispElectronicLoad.Enabled = true;

                return (true);
            }
            catch (Exception ex)
            {
                // Shows the exception text in an error message box captioned with the type and
                // method name, then returns false.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }
        /// <summary>
        /// テーブル電子負荷機種のComboBox表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="comboxDispElectronicLoad"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTableElectronicLoadModel(int Series, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            // Fills a combo box with the model names of one series. The item index then matches
            // the Model index expected by GetTableElectronicLoad and the other combo box methods.
            try
            {
                // Series None lists the None table's model names. This is usually a single entry
                // if that table mirrors NoneModel.
                if (Series == Convert.ToInt32(ElectronicLoadSeries.None))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    for (int i = 0; i < m_TableElectronicLoadNoneInfo.Length; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadNoneInfo[i].ModelName);
                    }

                    // Same fallback as the series combo box: -1, or a value above the table
                    // length, selects the first model.
                    if (Selectindex == -1 || Selectindex > m_TableElectronicLoadNoneInfo.Length)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    for (int i = 0; i < m_TableElectronicLoadLWInfo.Length; i++)
                    {
                        // Each LW table entry adds its ModelName in table order, so the selected
                        // index can be passed back as Model.
                        comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadLWInfo[i].ModelName);
                    }

                    if (Selectindex == -1 || Selectindex > m_TableElectronicLoadLWInfo.Length)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    for (int i = 0; i < m_TableElectronicLoadLSAInfo.Length; i++)
                    {
                        // LSA model names are added in LSA table order, so item index equals LSA
                        // table index.
                        comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadLSAInfo[i].ModelName);
                    }

                    if (Selectindex == -1 || Selectindex > m_TableElectronicLoadLSAInfo.Length)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else
                {
                    // An unknown series returns false and leaves the combo box untouched: it is
                    // not cleared and not disabled.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }
        /// <summary>
        /// テーブルマスタースレーブのComboBox表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="comboxDispElectronicLoad"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTableElectronicLoadMasterSlave(int Series, int Model, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            // Lists "-" followed by one entry per master/slave configuration of the chosen model,
            // then restores a selection.
            try
            {
                // This branch covers series None, and also LW or LSA with model 0. In the LW and
                // LSA cases Model is 0, so the None table is read at index 0. For series None,
                // Model indexes the None table directly.
                if ((Series == Convert.ToInt32(ElectronicLoadSeries.None)) ||
                    ((Series == Convert.ToInt32(ElectronicLoadSeries.LW)) && (Model == Convert.ToInt32(LWModel.None))) ||
                    ((Series == Convert.ToInt32(ElectronicLoadSeries.LSA)) && (Model == Convert.ToInt32(LSAModel.None))))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    // "-" always takes index 0, so configuration entries start at index 1.
                    comboxDispElectronicLoad.Items.Add("-");
 
                    // For example, MasterSlave 2 produces "-" plus entries ending in "1" and "2",
                    // three items in all. MasterSlave 0 leaves only "-".
                    for (int i = 0; i < m_TableElectronicLoadNoneInfo[Model].MasterSlave; i++)
                    {
                        // Both parts of the label come from localized resources by key, joined
                        // with " + ", and the slave part is followed by the 1-based number i + 1.
                        comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                    }

                    // Here the bound is the item count built above, so any index past the last
                    // item falls back to "-" at index 0.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // For a nonzero LW model, the count comes from the LW table at index Model. An
                    // index past the table throws and is reported by the catch.
                    for (int i = 0; i < m_TableElectronicLoadLWInfo[Model].MasterSlave; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // For a nonzero LSA model, the configuration count comes from the LSA table
                    // entry at Model.
                    for (int i = 0; i < m_TableElectronicLoadLSAInfo[Model].MasterSlave; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else
                {
                    // Series values other than 0, 1 and 2 return false with the combo box
                    // unchanged.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }
        /// <summary>
        /// テーブル電子負荷のインターフェースComboBox表示
        /// </summary>
        /// <param name="comboxDispElectronicLoad"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTableElectronicLoadInterface(int Series, int Model, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            // Lists "-" followed by the interfaces the chosen model supports, then picks a
            // selection from the saved index.
            try
            {
                // Same series/model test as the master/slave method: series None, or LW or LSA
                // with model 0, read the None table.
                if ((Series == Convert.ToInt32(ElectronicLoadSeries.None)) ||
                    ((Series == Convert.ToInt32(ElectronicLoadSeries.LW)) && (Model == Convert.ToInt32(LWModel.None))) ||
                    ((Series == Convert.ToInt32(ElectronicLoadSeries.LSA)) && (Model == Convert.ToInt32(LSAModel.None))))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    // "-" sits at index 0 ahead of any interface entries.
                    comboxDispElectronicLoad.Items.Add("-");

                    // Interfaces are appended in a fixed order, GP-IB, RS232C, USB and LAN, and
                    // only when their flag is set. An item's position therefore depends on which
                    // flags the model has. For example, a model with only RS232C and USB gives
                    // "-", "RS232C", "USB", so index 1 is RS232C.
                    if (m_TableElectronicLoadNoneInfo[Model].InterfaceGPIB)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadNoneInfo[Model].InterfaceRS232C)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadNoneInfo[Model].InterfaceUSB)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadNoneInfo[Model].InterfaceLAN)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // -1, or a value above the item count, selects "-". Other values are applied
                    // directly as the item position.
                    if (Selectindex == -1 || Selectindex > comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // For LW models the flags come from the LW table entry at Model. The same
                    // fixed order applies, so skipped flags shift the later entries up.
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceGPIB == true)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceRS232C == true)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceUSB == true)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceLAN == true)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // The LW branch maps the saved index instead of applying it directly. 0, 1 and
                    // 2 are kept, 3 selects item 2 and 4 selects item 0. For example, a saved
                    // value of 3 shows the third item.
                    if (Selectindex == -1 || Selectindex > comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else if (Selectindex == 0)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else if (Selectindex == 1)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 2;
                    }
                    else if (Selectindex == 3)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 2;
                    }
                    else if (Selectindex == 4)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // For LSA models the flags come from the LSA table entry at Model, again in
                    // GP-IB, RS232C, USB, LAN order.
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceGPIB == true)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceRS232C == true)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceUSB == true)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceLAN == true)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // The LSA branch keeps 0 to 3 as given and maps 4 to item 0 ("-"). -1, or a
                    // value above the item count, also selects "-".
                    if (Selectindex == -1 || Selectindex > comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else if (Selectindex == 0)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else if (Selectindex == 1)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 2;
                    }
                    else if (Selectindex == 3)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 3;
                    }
                    else if (Selectindex == 4)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else
                {
                    // An unknown series returns false without clearing or disabling the combo box.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }
        /// <summary>
        /// テーブル電子負荷チャンネルのComboBox表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="comboxDispElectronicLoad"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTableElectronicLoadChannel(int Series, int Model, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            // Lists "-" followed by channel numbers 1 to ChannelMax for the chosen model. A model
            // with exactly one channel is selected automatically.
            try
            {
                // Same None-table branch as the other per-model methods: series None, or LW or LSA
                // with model 0.
                if ((Series == Convert.ToInt32(ElectronicLoadSeries.None)) ||
                    ((Series == Convert.ToInt32(ElectronicLoadSeries.LW)) && (Model == Convert.ToInt32(LWModel.None))) ||
                    ((Series == Convert.ToInt32(ElectronicLoadSeries.LSA)) && (Model == Convert.ToInt32(LSAModel.None))))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    for (int i = 0; i < m_TableElectronicLoadNoneInfo[Model].ChannelMax; i++)
                    {
                        // Channel labels are 1-based strings, so item k (for k of 1 or more) is
                        // channel k.
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }

                    // Two items means one channel plus "-". Channel 1 is then selected whatever
                    // Selectindex holds. For example, ChannelMax 1 with Selectindex 0 still
                    // selects item 1.
                    if (comboxDispElectronicLoad.Items.Count == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        // In the None branch an out-of-range or -1 index falls back to "-" at
                        // index 0.
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // LW channel count is read from the LW table entry at Model.
                    for (int i = 0; i < m_TableElectronicLoadLWInfo[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }

                    if (comboxDispElectronicLoad.Items.Count == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        // In the LW branch the fallback is item 1, channel 1, not "-". For
                        // example, ChannelMax 4 with Selectindex 9 selects "1".
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    for (int i = 0; i < m_TableElectronicLoadLSAInfo[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }

                    if (comboxDispElectronicLoad.Items.Count == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        // The LSA branch also falls back to channel 1. With ChannelMax 0 only "-"
                        // exists, so a -1 or out-of-range index selects index 1, the setter
                        // throws, and the catch reports it.
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else
                {
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }
        /// <summary>
        /// テーブル電子負荷のレンジComboBox表示
        /// </summary>
        /// <param name="comboxDispElectronicLoad"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTableElectronicLoadRange(int Series, int Model, ComboBox comboxDispElectronicLoad, int RangeType, int Selectindex)
        {
            // Lists "-" followed by the range names for the series and the RangeType argument.
            // Model is not used here.
            try
            {
                if (Series == Convert.ToInt32(ElectronicLoadSeries.None))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    // Series None gets only "-", so the item count is 1. A Selectindex of -1 or
                    // anything 1 or higher selects index 0.
                    comboxDispElectronicLoad.Items.Add("-");

                    if (comboxDispElectronicLoad.Items.Count == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LW))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // For LW, RangeType 0 and 1 both list "L" then "H". Any other RangeType leaves
                    // only "-".
                    if (RangeType == 0)
                    {
                        comboxDispElectronicLoad.Items.Add("L");
                        comboxDispElectronicLoad.Items.Add("H");
                    }
                    else if (RangeType == 1)
                    {
                        comboxDispElectronicLoad.Items.Add("L");
                        comboxDispElectronicLoad.Items.Add("H");
                    }

                    if (comboxDispElectronicLoad.Items.Count == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        // The fallback selects the last item. For example, RangeType 0 with
                        // Selectindex -1 gives "-", "L", "H" and selects "H" at index 2. An
                        // unlisted RangeType has only "-", so it selects index 0.
                        comboxDispElectronicLoad.SelectedIndex = comboxDispElectronicLoad.Items.Count - 1;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == Convert.ToInt32(ElectronicLoadSeries.LSA))
                {
                    comboxDispElectronicLoad.Enabled = false;

                    comboxDispElectronicLoad.Items.Clear();

                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // For LSA, RangeType 0, 2 and 3 list "L", "M", "H". RangeType 1 lists "15V"
                    // and "150V". Any other value leaves only "-".
                    if (RangeType == 0)
                    {
                        comboxDispElectronicLoad.Items.Add("L");
                        comboxDispElectronicLoad.Items.Add("M");
                        comboxDispElectronicLoad.Items.Add("H");
                    }
                    else if (RangeType == 1)
                    {
                        comboxDispElectronicLoad.Items.Add("15V");
                        comboxDispElectronicLoad.Items.Add("150V");
                    }
                    else if (RangeType == 2)
                    {
                        comboxDispElectronicLoad.Items.Add("L");
                        comboxDispElectronicLoad.Items.Add("M");
                        comboxDispElectronicLoad.Items.Add("H");
                    }
                    else if (RangeType == 3)
                    {
                        comboxDispElectronicLoad.Items.Add("L");
                        comboxDispElectronicLoad.Items.Add("M");
                        comboxDispElectronicLoad.Items.Add("H");
                    }


                    // A list of exactly two items selects index 1 without looking at Selectindex.
                    if (comboxDispElectronicLoad.Items.Count == 2)
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)
                    {
                        // The fallback again picks the last entry. RangeType 1 gives "-", "15V",
                        // "150V" and selects "150V" at index 2, while RangeType 0 selects "H" at
                        // index 3.
                        comboxDispElectronicLoad.SelectedIndex = comboxDispElectronicLoad.Items.Count - 1;
                    }
                    else
                    {
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;
                    }

                    comboxDispElectronicLoad.EndUpdate();

                    comboxDispElectronicLoad.Enabled = true;
                }
                else
                {
                    // Any series other than None, LW and LSA returns false and leaves the combo
                    // box as it was.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
        }
    }
}
