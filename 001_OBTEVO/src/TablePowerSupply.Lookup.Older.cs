/*
 * Looks up power-supply data by a numeric series and, where a model is given, a model number. The
 * data sits in five per-series member tables of TABLE_POWER_SUPPLY_INFO, and the methods either
 * return it or load it into WinForms combo boxes. The two GetTablePowerSupply overloads return a
 * whole table or one entry of it. The DispComboBox methods rebuild a box from series names, model
 * names, master/slave counts, interface flags or channel counts, then pick a selection from the
 * caller's index. Series is always compared with PowerSupplySeries values, and Model is used
 * directly as an array index, so a model number only means a position in a table. Every method
 * shows exceptions through Public.MessageBoxShow and returns false instead of throwing.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        // None
        public enum NoneModel : int
        {
            /// <summary>
            /// NoneModel has only this value; the None-series branches below index
            /// m_TablePowerSupplyNoneInfo by Model, so 0 reaches that table's first entry.
            /// </summary>
            None = 0,
        }

       
        // PDSA
        public enum PDSAModel : int
        {
            /// <summary>
            /// The MasterSlave, Interface and Channel fillers compare Model with PDSAModel.None, so
            /// a PDSA series with Model 0 goes to their first branch, which reads
            /// m_TablePowerSupplyNoneInfo[0] and not the PDSA table.
            /// </summary>
            None = 0,                    //Ｎｏｎｅ
            /// <summary>
            /// Values count up by one from 0, and the lookups use Model directly as an array index,
            /// so a Model of PDS20_10A, which is 1, reads element 1 of m_TablePowerSupplyPDSAInfo;
            /// inserting or renumbering a member changes which table entry each name reaches.
            /// </summary>
            PDS20_10A = 1,               //PDS20-10A
            PDS20_18A = 2,               //PDS20-18A
            PDS20_36A = 3,               //PDS20-36A
            PDS36_6A = 4,                //PDS36-6A
            PDS36_10A = 5,               //PDS36-10A
            PDS36_20A = 6,               //PDS36-20A
            PDS60_6A = 7,                //PDS60-6A
            PDS60_12A = 8,               //PDS60-12A
        }

      
        // 出力可能範囲
        public struct POWER_SUPPLY_RANGE
        {
            //最大電圧値
            public float VoltageMax;

            //最小電圧値
            public float VoltageMin;

            //電圧設定分解能
            public float VoltageResolution;

            //小数点の数値
            public int VoltageDecimal;

            //最大電流値
            public float CurrentMax;

            //最小電流値
            public float CurrentMin;

            //電流設定分解能
            public float CurrentResolution;

            //小数点の数値
            public int CurrentDecimal;

            //最大出力値
            public float PowerMax;

            //最小出力値
            public float PowerMin;

            //出力設定分解能
            public float PowerResolution;

            //小数点の数値
            public int PowerDecimal;
        }


        /// <summary>
        /// ﾃﾞｰﾀ取得
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="TablePowerSupplyInfo"></param>
        /// <returns></returns>
        public bool GetTablePowerSupply(int Series, ref TABLE_POWER_SUPPLY_INFO[] TablePowerSupplyInfo)
        {
            // Finds the table for Series by comparing it with each PowerSupplySeries value in
            // turn, then stores it in the ref parameter. The caller ends up holding the member
            // array itself, not a copy, because arrays are reference types and the second
            // assignment in each branch replaces the array just allocated. Anything the caller
            // writes through the returned array therefore changes the table for all later calls.
            try
            {
                // Convert.ToInt32 on an enum value gives its underlying number, so Series only
                // matches a branch if it carries the same number as the PowerSupplySeries member.
                if (Series == Convert.ToInt32(PowerSupplySeries.None))
                {
                    // The next assignment drops the array allocated here, so this line matters
                    // only when m_TablePowerSupplyNoneInfo is null: reading Length then throws,
                    // and the catch returns false.
                    TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyNoneInfo.Length];
                    TablePowerSupplyInfo = m_TablePowerSupplyNoneInfo;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPUInfo.Length];
                    TablePowerSupplyInfo = m_TablePowerSupplyPUInfo;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSFInfo.Length];
                    TablePowerSupplyInfo = m_TablePowerSupplyPSFInfo;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPSAInfo.Length];
                    TablePowerSupplyInfo = m_TablePowerSupplyPSAInfo;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    TablePowerSupplyInfo = new TABLE_POWER_SUPPLY_INFO[m_TablePowerSupplyPDSAInfo.Length];
                    TablePowerSupplyInfo = m_TablePowerSupplyPDSAInfo;
                }
                else
                {
                    // An unrecognised Series returns false and leaves the caller's array reference
                    // as it was; the finally block still runs.
                    return false;
                }

                // Reached only after one branch has assigned a table, so true means the ref
                // argument now points at that series' table.
                return true;
            }
            catch (Exception a_oException)
            {
                // Shows the exception text with a name built by reflection, here
                // OBTEVO.TablePowerSupply.GetTablePowerSupply, plus an OK button and an error
                // icon. Failure then goes back through the return value and the exception is not
                // rethrown.
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early false return and the catch path, so each
                // call waits for a full garbage collection and for pending finalizers before it
                // returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }


        /// <summary>
        /// ﾃﾞｰﾀ取得
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="TablePowerSupplyInfo"></param>
        /// <returns></returns>
        public bool GetTablePowerSupply(int Series, int Model, ref TABLE_POWER_SUPPLY_INFO TablePowerSupplyInfo)
        {
            // Returns one entry instead of a whole table. Series picks the table as in the
            // overload above, and Model is then used as the index with no range check. An
            // out-of-range Model throws IndexOutOfRangeException, which the catch turns into a
            // message and a false return. Whether the caller gets a copy or a shared object
            // depends on whether TABLE_POWER_SUPPLY_INFO is a struct or a class.
            try
            {
                if (Series == Convert.ToInt32(PowerSupplySeries.None))
                {
                    TablePowerSupplyInfo = m_TablePowerSupplyNoneInfo[Model];
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    TablePowerSupplyInfo = m_TablePowerSupplyPUInfo[Model];
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    TablePowerSupplyInfo = m_TablePowerSupplyPSFInfo[Model];
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    TablePowerSupplyInfo = m_TablePowerSupplyPSAInfo[Model];
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    // For example, Series equal to PowerSupplySeries.PDSA and Model 3 assign
                    // m_TablePowerSupplyPDSAInfo[3], the entry at the position that PDSAModel
                    // gives to PDS20_36A.
                    TablePowerSupplyInfo = m_TablePowerSupplyPDSAInfo[Model];
                }
                else
                {
                    // An unknown series leaves the ref argument untouched and returns false. A
                    // caught exception also returns false, so the return value alone does not tell
                    // the two apart.
                    return false;
                }

                // True means TablePowerSupplyInfo now holds the entry at Model in the chosen
                // series' table.
                return true;
            }
            catch (Exception a_oException)
            {
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The same forced collection as in the other overload, paid on every single-entry
                // lookup.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }


        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽに電源機器名称を表示
        /// </summary>
        /// <param name="comboxDispPower"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTablePowerSupplySeries(ComboBox comboxDispPower, int Selectindex)
        {
            // Fills the box with the SeriesName of every entry in m_TablePowerSupplySeriesInfo, in
            // table order. The box is disabled while it is rebuilt and enabled again at the end.
            // The method returns true on success and false after an exception has been shown.
            try
            {
                //ｺﾝﾎﾞﾎﾞｯｸｽを無効化ﾀﾞｲｱﾛｸ
                comboxDispPower.Enabled = false;

                // Clearing drops the previous selection along with the items; the selection is set
                // again from Selectindex below.
                comboxDispPower.Items.Clear();
                // BeginUpdate comes after Clear, and the matching EndUpdate comes only after the
                // selection is set, so drawing stays suspended while the items are added and the
                // index is chosen.
                comboxDispPower.BeginUpdate();

                for (int Count = 0; Count < m_TablePowerSupplySeriesInfo.Length; Count++)
                {
                    // Item i shows the SeriesName of entry i, so a selected index maps straight
                    // back to a position in m_TablePowerSupplySeriesInfo.
                    comboxDispPower.Items.Add(m_TablePowerSupplySeriesInfo[Count].SeriesName);
                }

                // -1, which means no selection in ComboBox terms, and any index beyond the table
                // length fall back to the first entry. For example, with three series, Selectindex
                // 5 selects item 0 while Selectindex 2 is kept.
                if (Selectindex == -1 || Selectindex > m_TablePowerSupplySeriesInfo.Length)
                {
                    comboxDispPower.SelectedIndex = 0;
                }
                else
                {
                    comboxDispPower.SelectedIndex = Selectindex;
                }

                // EndUpdate must match the BeginUpdate above. If an exception jumps to the catch
                // in between, the catch ends the update and enables the box again.
                comboxDispPower.EndUpdate();

                //ｺﾝﾎﾞﾎﾞｯｸｽを有効化ﾀﾞｲｱﾛｸ
                comboxDispPower.Enabled = true;

                // True only after the box has been refilled, given a selection and re-enabled.
                return true;
            }
            catch (Exception a_oException)
            {
                // The null check covers the case where comboxDispPower itself was null, which
                // makes the first statement in the try throw; without it the catch would raise a
                // second NullReferenceException out of the method.
                if (comboxDispPower != null)
                {
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽに電源型式を表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="comboxDispPower"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTablePowerSupplyModel(int Series, ComboBox comboxDispPower, int Selectindex)
        {
            // Rebuilds the box the same way as the series box, but from the ModelName of each
            // entry in the table chosen by Series. Item i therefore names the model at index i,
            // the same number the Model parameter of the other methods uses as an index. The five
            // branches differ only in which member table they read.
            try
            {
                if (Series == Convert.ToInt32(PowerSupplySeries.None))
                {
                    //ｺﾝﾎﾞﾎﾞｯｸｽを無効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = false;

                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    for (int Count = 0; Count < m_TablePowerSupplyNoneInfo.Length; Count++)
                    {
                        comboxDispPower.Items.Add(m_TablePowerSupplyNoneInfo[Count].ModelName);
                    }

                    // -1, or an index greater than the table length, selects item 0, the first
                    // model; any other index is applied as given. Each branch measures against its
                    // own table's length.
                    if (Selectindex == -1 || Selectindex > m_TablePowerSupplyNoneInfo.Length)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();

                    //ｺﾝﾎﾞﾎﾞｯｸｽを有効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    //ｺﾝﾎﾞﾎﾞｯｸｽを無効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = false;

                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    for (int Count = 0; Count < m_TablePowerSupplyPUInfo.Length; Count++)
                    {
                        comboxDispPower.Items.Add(m_TablePowerSupplyPUInfo[Count].ModelName);
                    }

                    if (Selectindex == -1 || Selectindex > m_TablePowerSupplyPUInfo.Length)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();

                    //ｺﾝﾎﾞﾎﾞｯｸｽを有効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    //ｺﾝﾎﾞﾎﾞｯｸｽを無効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = false;

                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    for (int Count = 0; Count < m_TablePowerSupplyPSFInfo.Length; Count++)
                    {
                        comboxDispPower.Items.Add(m_TablePowerSupplyPSFInfo[Count].ModelName);
                    }

                    if (Selectindex == -1 || Selectindex > m_TablePowerSupplyPSFInfo.Length)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();

                    //ｺﾝﾎﾞﾎﾞｯｸｽを有効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    //ｺﾝﾎﾞﾎﾞｯｸｽを無効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = false;

                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    for (int Count = 0; Count < m_TablePowerSupplyPSAInfo.Length; Count++)
                    {
                        comboxDispPower.Items.Add(m_TablePowerSupplyPSAInfo[Count].ModelName);
                    }

                    if (Selectindex == -1 || Selectindex > m_TablePowerSupplyPSAInfo.Length)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();

                    //ｺﾝﾎﾞﾎﾞｯｸｽを有効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    //ｺﾝﾎﾞﾎﾞｯｸｽを無効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = false;

                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    for (int Count = 0; Count < m_TablePowerSupplyPDSAInfo.Length; Count++)
                    {
                        comboxDispPower.Items.Add(m_TablePowerSupplyPDSAInfo[Count].ModelName);
                    }

                    if (Selectindex == -1 || Selectindex > m_TablePowerSupplyPDSAInfo.Length)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();

                    //ｺﾝﾎﾞﾎﾞｯｸｽを有効化ﾀﾞｲｱﾛｸ
                    comboxDispPower.Enabled = true;
                }
                else
                {
                    // An unknown Series returns false before the box is touched, so its items,
                    // selection and enabled state stay as they were.
                    return false;
                }

                return true;
            }
            catch (Exception a_oException)
            {
                // Exceptions from any branch end here, for example a null box or a null table
                // whose Length is read; the message is shown and false is returned.
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽにﾏｽﾀｰ・ｽﾚｰﾌﾞ情報の表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="comboxDispPower"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTablePowerSupplyMasterSlave(int Series, int Model, ComboBox comboxDispPower, int Selectindex)
        {
            // Builds the master/slave choice list: a "-" entry, then one entry for each count up
            // to the entry's MasterSlave value. Each entry joins the localized strings for "Ctr
            // Text Master" and "Ctr Text Slave" with " + " and a 1-based number. Item 0 is "-" in
            // every branch, and item n carries the number n.
            try
            {
                // This test sends the None series with any Model to one branch that reads
                // m_TablePowerSupplyNoneInfo[Model]. Every other series goes there too when Model
                // equals that series' own None value. Because PDSAModel.None is 0, Series PDSA
                // with Model 0 reads the None table's entry 0. The series-specific branches below
                // are reached only with a model other than None.
                if (Series == Convert.ToInt32(PowerSupplySeries.None) || (Series == Convert.ToInt32(PowerSupplySeries.PU) && Model == Convert.ToInt32(PUModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PSF) && Model == Convert.ToInt32(PSFModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PSA) && Model == Convert.ToInt32(PSAModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PDSA) && Model == Convert.ToInt32(PDSAModel.None)))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    // "-" is added before the counted entries, so valid indexes run from 0 to
                    // MasterSlave rather than from 0 to MasterSlave - 1.
                    comboxDispPower.Items.Add("-");

                    // If MasterSlave is 0 or less the loop adds nothing, and "-" is the only item.
                    for (int Count = 0; Count < m_TablePowerSupplyNoneInfo[Model].MasterSlave; Count++)
                    {
                        // Count + 1 starts the numbering at 1. With MasterSlave 2 the box holds
                        // "-", then the master and slave texts followed by 1, then the same texts
                        // followed by 2: three items in all.
                        comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(Count + 1));
                    }

                    // This compares against Items.Count, which already includes "-". Selectindex
                    // equal to or above Count falls back to 0.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    // Each series branch reads MasterSlave from its own table at index Model.
                    // Model is not range-checked, so an index past the table end throws and the
                    // catch reports it.
                    for (int Count = 0; Count < m_TablePowerSupplyPUInfo[Model].MasterSlave; Count++)
                    {
                        comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(Count + 1));
                    }

                    // In every branch of this method the fallback is item 0, "-", not the first
                    // master/slave entry.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPSFInfo[Model].MasterSlave; Count++)
                    {
                        comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(Count + 1));
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPSAInfo[Model].MasterSlave; Count++)
                    {
                        comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(Count + 1));
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPDSAInfo[Model].MasterSlave; Count++)
                    {
                        comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(Count + 1));
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else
                {
                    // An unknown series returns false and nothing on the box is changed.
                    return false;
                }

                return true;
            }
            catch (Exception a_oException)
            {
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽにｲﾝﾀｰﾌｪｰｽ情報の表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="comboxDispPower"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTablePowerSupplyInterface(int Series, int Model, ComboBox comboxDispPower, int Selectindex)
        {
            // Builds the interface list: "-" first, then one label for each interface flag that is
            // true on the chosen entry, always in the order GP-IB, RS232C, USB, LAN. Missing
            // interfaces are skipped rather than left as gaps, so an item index is a position in
            // this filtered list, not a fixed interface code. With only USB and LAN set, item 1 is
            // USB and item 2 is LAN.
            try
            {
                // The same routing as in the master/slave method: the None series, or any series
                // with its None model, uses m_TablePowerSupplyNoneInfo[Model].
                if (Series == Convert.ToInt32(PowerSupplySeries.None) || (Series == Convert.ToInt32(PowerSupplySeries.PU) && Model == Convert.ToInt32(PUModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PSF) && Model == Convert.ToInt32(PSFModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PSA) && Model == Convert.ToInt32(PSAModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PDSA) && Model == Convert.ToInt32(PDSAModel.None)))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceGPIB == true) { comboxDispPower.Items.Add("GP-IB"); }
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceRS232C == true) { comboxDispPower.Items.Add("RS232C"); }
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceUSB == true) { comboxDispPower.Items.Add("USB"); }
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceLAN == true) { comboxDispPower.Items.Add("LAN"); }

                    // In this branch an in-range Selectindex is applied unchanged; the series
                    // branches below remap some indexes first.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    // Each check reads the PU entry at Model. A model with no flags set leaves
                    // only "-", and any Selectindex of 1 or more then falls back to 0.
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceGPIB == true) { comboxDispPower.Items.Add("GP-IB"); }
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceRS232C == true) { comboxDispPower.Items.Add("RS232C"); }
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceUSB == true) { comboxDispPower.Items.Add("USB"); }
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceLAN == true) { comboxDispPower.Items.Add("LAN"); }

                    // After the bounds check Selectindex is at most 4, because the box holds at
                    // most five items. Indexes 0 to 2 are kept and 3 and 4 drop back to 0, so with
                    // all four flags set a stored 3 shows "-" instead of USB. A negative value
                    // other than -1 passes the bounds check, matches no case and sets no
                    // selection.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 1)
                        {
                            comboxDispPower.SelectedIndex = 1;
                        }
                        else if (Selectindex == 2)
                        {
                            comboxDispPower.SelectedIndex = 2;
                        }
                        else if (Selectindex == 3)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 4)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceGPIB == true) { comboxDispPower.Items.Add("GP-IB"); }
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceRS232C == true) { comboxDispPower.Items.Add("RS232C"); }
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceUSB == true) { comboxDispPower.Items.Add("USB"); }
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceLAN == true) { comboxDispPower.Items.Add("LAN"); }

                    // PSF keeps indexes 0 to 3 and sends only 4 back to 0, so with all four flags
                    // set a stored 3 restores USB but a stored 4 shows "-" instead of LAN.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 1)
                        {
                            comboxDispPower.SelectedIndex = 1;
                        }
                        else if (Selectindex == 2)
                        {
                            comboxDispPower.SelectedIndex = 2;
                        }
                        else if (Selectindex == 3)
                        {
                            comboxDispPower.SelectedIndex = 3;
                        }
                        else if (Selectindex == 4)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceGPIB == true) { comboxDispPower.Items.Add("GP-IB"); }
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceRS232C == true) { comboxDispPower.Items.Add("RS232C"); }
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceUSB == true) { comboxDispPower.Items.Add("USB"); }
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceLAN == true) { comboxDispPower.Items.Add("LAN"); }

                    // PSA uses the same mapping as PSF: 0 to 3 are kept and 4 is reset to 0.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 1)
                        {
                            comboxDispPower.SelectedIndex = 1;
                        }
                        else if (Selectindex == 2)
                        {
                            comboxDispPower.SelectedIndex = 2;
                        }
                        else if (Selectindex == 3)
                        {
                            comboxDispPower.SelectedIndex = 3;
                        }
                        else if (Selectindex == 4)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceGPIB == true) { comboxDispPower.Items.Add("GP-IB"); }
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceRS232C == true) { comboxDispPower.Items.Add("RS232C"); }
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceUSB == true) { comboxDispPower.Items.Add("USB"); }
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceLAN == true) { comboxDispPower.Items.Add("LAN"); }

                    // PDSA keeps every index from 0 to 4, so each case sets SelectedIndex to
                    // Selectindex itself, the same result as the direct assignment in the first
                    // branch.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
                        {
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 1)
                        {
                            comboxDispPower.SelectedIndex = 1;
                        }
                        else if (Selectindex == 2)
                        {
                            comboxDispPower.SelectedIndex = 2;
                        }
                        else if (Selectindex == 3)
                        {
                            comboxDispPower.SelectedIndex = 3;
                        }
                        else if (Selectindex == 4)
                        {
                            comboxDispPower.SelectedIndex = 4;
                        }
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else
                {
                    // An unknown series returns false without changing the box.
                    return false;
                }

                return true;
            }
            catch (Exception a_oException)
            {
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽにﾁｬﾝﾈﾙ情報の表示
        /// </summary>
        /// <param name="Series"></param>
        /// <param name="Model"></param>
        /// <param name="comboxDispPower"></param>
        /// <param name="Selectindex"></param>
        /// <returns></returns>
        public bool DispComboBoxTablePowerSupplyChannel(int Series, int Model, ComboBox comboxDispPower, int Selectindex)
        {
            // Builds the channel list: "-", then the numbers 1 to ChannelMax of the chosen entry
            // as plain strings, so item n is channel n. Selection works differently from the other
            // fillers. A model with one channel always shows channel 1. For -1 or an out-of-range
            // index, only the None-table branch falls back to "-", while every series branch falls
            // back to item 1, the first channel.
            try
            {
                if (Series == Convert.ToInt32(PowerSupplySeries.None) || (Series == Convert.ToInt32(PowerSupplySeries.PU) && Model == Convert.ToInt32(PUModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PSF) && Model == Convert.ToInt32(PSFModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PSA) && Model == Convert.ToInt32(PSAModel.None)) ||
                              (Series == Convert.ToInt32(PowerSupplySeries.PDSA) && Model == Convert.ToInt32(PDSAModel.None)))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    // ChannelMax of the None-table entry at Model sets the count; for example,
                    // ChannelMax 3 yields "-", "1", "2", "3".
                    for (int Count = 0; Count < m_TablePowerSupplyNoneInfo[Model].ChannelMax; Count++)
                    {
                        comboxDispPower.Items.Add(Convert.ToString(Count + 1));
                    }

                    // This check comes before Selectindex is looked at, so with exactly one
                    // channel the passed index is ignored and even 0 or -1 selects "1".
                    if (comboxDispPower.Items.Count == 2)           //容量の少ない機種で、「-」と「CH1」
                    {
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        // Only in this branch is the fallback item 0, "-": with ChannelMax 3 and
                        // Selectindex 7, the box shows "-".
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPUInfo[Model].ChannelMax; Count++)
                    {
                        comboxDispPower.Items.Add(Convert.ToString(Count + 1));
                    }

                    if (comboxDispPower.Items.Count == 2)           //容量の少ない機種で、「-」と「CH1」
                    {
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        // The series branches fall back to item 1 instead: with ChannelMax 3 and
                        // Selectindex 7, the PU box shows "1".
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPSFInfo[Model].ChannelMax; Count++)
                    {
                        comboxDispPower.Items.Add(Convert.ToString(Count + 1));
                    }

                    if (comboxDispPower.Items.Count == 2)           //容量の少ない機種で、「-」と「CH1」
                    {
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        // PSF, like PU, falls back to the first channel, so a passed -1 still
                        // selects "1" whenever the box has more than one channel.
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPSAInfo[Model].ChannelMax; Count++)
                    {
                        comboxDispPower.Items.Add(Convert.ToString(Count + 1));
                    }

                    if (comboxDispPower.Items.Count == 2)           //容量の少ない機種で、「-」と「CH1」
                    {
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    comboxDispPower.Enabled = false;
                    comboxDispPower.Items.Clear();
                    comboxDispPower.BeginUpdate();

                    comboxDispPower.Items.Add("-");

                    for (int Count = 0; Count < m_TablePowerSupplyPDSAInfo[Model].ChannelMax; Count++)
                    {
                        comboxDispPower.Items.Add(Convert.ToString(Count + 1));
                    }

                    if (comboxDispPower.Items.Count == 2)           //容量の少ない機種で、「-」と「CH1」
                    {
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        // PDSA falls back to the first channel in the same way; an in-range
                        // Selectindex, including 0 for "-", is kept.
                        comboxDispPower.SelectedIndex = 1;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else
                {
                    // An unknown series returns false and the box keeps its previous items and
                    // selection.
                    return false;
                }


                return true;
            }
            catch (Exception a_oException)
            {
                Public.MessageBoxShow(a_oException.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
