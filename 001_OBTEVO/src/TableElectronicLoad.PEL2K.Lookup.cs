/*
 * Keeps one electronic-load lookup table per series and serves those tables to callers and to
 * WinForms ComboBoxes. A series index from 0 to 5 picks one of six table fields (None, LW, LSA,
 * PEL3K, PEL22, PEL24), and a model index picks a row in that table. The fill loops add rows in
 * table order, so the position an item gets in the series and model boxes is the value later
 * passed back as Series and Model. In this file the PEL22 and PEL24 tables are assigned only by
 * the two PEL-2000 initializers, and a lookup or combo fill on a table that is still null throws,
 * is reported and returns false. Every public method catches its exception, shows it in a message
 * box captioned with the failing method's full name, and returns false instead of rethrowing.
 */
using NationalInstruments.NI4882;
using System;
using System.Drawing.Imaging;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBTEVO
{
    //전자부하 정의 테이블 만들음.

    public partial class TableElectronicLoad : IDisposable
    {
        /// <summary>
        /// PEL-2000 전자부하를 Load 시키는 함수
        /// </summary>
        private void mInitTableElectronicLoadPEL22Info()
        {
            try
            {
                // The series value is the only input that differs between this method and its
                // PEL2004 twin below, so it decides which variant PEL2K_LoadRange fills in.
                ElectronicLoadSeries ELS = ElectronicLoadSeries.PEL2002;
                // One slot per member of the PEL2KModel enum, counted by GetValues, so adding or
                // removing a member changes the table length. That length also drives the
                // model-combo arithmetic further down. For example, a length of 7 makes ItemCount
                // 4 there.
                m_TableElectronicLoadPEL22Info = new TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(PEL2KModel)).Length];
                // The field itself is passed by ref, so if the helper replaces the array rather
                // than filling it, the replacement lands directly in the field.
                PEL2K_LoadRange(ELS, ref m_TableElectronicLoadPEL22Info);
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so the caller cannot tell the table failed to
                // load. The field stays null if the allocation threw, or holds a sized but
                // possibly partly filled array if the helper threw.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit path, success included. It forces a full collection and
                // blocks until pending finalizers finish before the method returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Same steps as the PEL2002 initializer, but for the PEL2004 series and the PEL24 field.
        /// Lookups and combo fills reach the resulting table as series index 5.
        /// </summary>
        private void mInitTableElectronicLoadPEL24Info()
        {
            try
            {
                ElectronicLoadSeries ELS = ElectronicLoadSeries.PEL2004;
                m_TableElectronicLoadPEL24Info = new TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(PEL2KModel)).Length];
                PEL2K_LoadRange(ELS, ref m_TableElectronicLoadPEL24Info);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Hands back the series list that DispComboBoxTableElectronicLoadSeries also displays. On
        /// success the ref argument is replaced and true is returned. On failure, for example when
        /// the series table is null, the argument keeps its previous value and false is returned.
        /// </summary>
        public bool GetTableElectronicLoadSeries(ref TABLE_ELECTRONIC_LOAD_SERIES_INFO[] TableElectronicLoadSeriesInfo)
        {
            try
            {
                TableElectronicLoadSeriesInfo = new TABLE_ELECTRONIC_LOAD_SERIES_INFO[m_TableElectronicLoadSeriesInfo.Length];
                // After this assignment the caller's variable refers to the same array object the
                // class holds. Any element written through it shows up in later lookups and combo
                // fills.
                TableElectronicLoadSeriesInfo = m_TableElectronicLoadSeriesInfo;
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Series index to table: 0 None, 1 LW, 2 LSA, 3 PEL3K, 4 PEL22, 5 PEL24. The same mapping
        /// is used by every method below. An index outside 0..5 returns false and leaves the ref
        /// argument untouched.
        /// </summary>
        public bool GetTableElectronicLoad(int Series, ref TABLE_ELECTRONIC_LOAD_INFO[] TableElectronicLoadInfo)
        {
            try
            {
                switch(Series)
                {
                    case 0:
                        TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadNoneInfo.Length];
                        // As with the series getter, the caller ends up holding the class's own
                        // table array rather than a separate one.
                        TableElectronicLoadInfo = m_TableElectronicLoadNoneInfo;
                        break;
                    case 1:
                        TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadLWInfo.Length];
                        TableElectronicLoadInfo = m_TableElectronicLoadLWInfo;
                        break;
                    case 2:
                        TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadLSAInfo.Length];
                        TableElectronicLoadInfo = m_TableElectronicLoadLSAInfo;
                        break;
                    case 3:
                        TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadPEL3KInfo.Length];
                        TableElectronicLoadInfo = m_TableElectronicLoadPEL3KInfo;
                        break;
                    case 4:
                        // Series 4 and 5 read tables that only the PEL-2000 initializers assign.
                        // If those have not run, the Length access throws and the catch returns
                        // false.
                        TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadPEL22Info.Length];
                        TableElectronicLoadInfo = m_TableElectronicLoadPEL22Info;
                        break;
                    case 5:
                        TableElectronicLoadInfo = new TABLE_ELECTRONIC_LOAD_INFO[m_TableElectronicLoadPEL24Info.Length];
                        TableElectronicLoadInfo = m_TableElectronicLoadPEL24Info;
                        break;
                    default:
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
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Single-row variant of the lookup above, using the same series mapping. Model is used as
        /// a raw array index with no range check, so a value past the table end throws
        /// IndexOutOfRangeException, which is reported and turns into false.
        /// </summary>
        public bool GetTableElectronicLoad(int Series, int Model, ref TABLE_ELECTRONIC_LOAD_INFO TableElectronicLoadInfo)
        {
            try
            {
                switch (Series)
                {
                    case 0:
                        // The ref argument is written only when the series is valid and the index
                        // lookup succeeds. On every false return it keeps whatever the caller
                        // passed in.
                        TableElectronicLoadInfo = m_TableElectronicLoadNoneInfo[Model];
                        break;
                    case 1:
                        TableElectronicLoadInfo = m_TableElectronicLoadLWInfo[Model];
                        break;
                    case 2:
                        TableElectronicLoadInfo = m_TableElectronicLoadLSAInfo[Model];
                        break;
                    case 3:
                        TableElectronicLoadInfo = m_TableElectronicLoadPEL3KInfo[Model];
                        break;
                    case 4:
                        TableElectronicLoadInfo = m_TableElectronicLoadPEL22Info[Model];
                        break;
                    case 5:
                        TableElectronicLoadInfo = m_TableElectronicLoadPEL24Info[Model];
                        break;
                    default:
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
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Lists every series name in table order, so the selected index of this box is exactly the
        /// Series value the other methods expect.
        /// </summary>
        public bool DispComboBoxTableElectronicLoadSeries(ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            try
            {
                // The box is disabled and cleared before filling and re-enabled only on the
                // success path. An exception thrown mid-fill leaves it disabled and without the
                // matching EndUpdate.
                comboxDispElectronicLoad.Enabled = false;
                comboxDispElectronicLoad.Items.Clear();
                comboxDispElectronicLoad.BeginUpdate();

                for (int i = 0; i < m_TableElectronicLoadSeriesInfo.Length; i++)
                {
                    // One item per table row. With an empty table nothing is added, and the
                    // SelectedIndex = 0 below throws, which the catch reports.
                    comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadSeriesInfo[i].SeriesName);
                }

                // -1 means nothing was stored yet, and an index at or past the table length also
                // falls back to the first entry. Setting SelectedIndex raises SelectedIndexChanged on
                // the caller's handlers even though the box is still disabled.
                if (Selectindex == -1 || Selectindex >= m_TableElectronicLoadSeriesInfo.Length)  //설정되지 않았을때 기본값 채워줌
                {
                    comboxDispElectronicLoad.SelectedIndex = 0;
                }
                else
                {
                    // Values below -1 are neither caught by the test above nor accepted by the
                    // ComboBox. For example, -2 makes SelectedIndex throw
                    // ArgumentOutOfRangeException, which is reported and returns false.
                    comboxDispElectronicLoad.SelectedIndex = Selectindex;
                }

                comboxDispElectronicLoad.EndUpdate();
                comboxDispElectronicLoad.Enabled = true;
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lists model names for one series so the selected index can be passed back as Model. Some
        /// series list only part of their table, and ItemCount records the bound used for the
        /// selection fallback.
        /// </summary>
        public bool DispComboBoxTableElectronicLoadModel(int Series, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            try
            {
                comboxDispElectronicLoad.Enabled = false;
                comboxDispElectronicLoad.Items.Clear();
                comboxDispElectronicLoad.BeginUpdate();

                // ItemCount is the upper bound for the fallback test below. It is assigned in
                // every series case, and the default case returns before it is read.
                int ItemCount;

                switch (Series)
                {
                    case 0:
                        for (int i = 0; i < m_TableElectronicLoadNoneInfo.Length; i++)
                        {
                            comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadNoneInfo[i].ModelName);
                        }
                        ItemCount = m_TableElectronicLoadNoneInfo.Length;
                        break;
                    case 1:
                        for (int i = 0; i < m_TableElectronicLoadLWInfo.Length; i++)
                        {
                            comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadLWInfo[i].ModelName);
                        }
                        ItemCount = m_TableElectronicLoadLWInfo.Length;
                        break;
                    case 2:
                        for (int i = 0; i < m_TableElectronicLoadLSAInfo.Length; i++)
                        {
                            comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadLSAInfo[i].ModelName);
                        }
                        ItemCount = m_TableElectronicLoadLSAInfo.Length;
                        break;
                    case 3:
                        // For PEL3K the last two table rows are left out of the list. For example,
                        // a table of 18 rows shows rows 0..15, and ItemCount is 16.
                        for (int i = 0; i < m_TableElectronicLoadPEL3KInfo.Length - 2; i++)
                        {
                            comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadPEL3KInfo[i].ModelName);
                        }
                        ItemCount = m_TableElectronicLoadPEL3KInfo.Length - 2;
                        break;
                    case 4:
                        for (int i = 0; i < m_TableElectronicLoadPEL22Info.Length; i++)
                        {
                            // Only the first four PEL22 rows are listed. The i < 4 test stops the
                            // adding, but the loop still runs to the full table length.
                            if (i < 4)
                            comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadPEL22Info[i].ModelName);
                        }
                        // This bound comes from the table length minus three, not from the number
                        // of items added above. For example, a length of 7 gives 4, which matches
                        // the four listed rows.
                        ItemCount = m_TableElectronicLoadPEL22Info.Length - 3;
                        break;
                    case 5:
                        for (int i = 0; i < m_TableElectronicLoadPEL24Info.Length; i++)
                        {
                            // Same four-row limit as series 4, applied to the PEL24 table.
                            if (i < 4)
                                comboxDispElectronicLoad.Items.Add(m_TableElectronicLoadPEL24Info[i].ModelName);
                        }
                        ItemCount = m_TableElectronicLoadPEL24Info.Length - 3;
                        break;
                    default:
                        return(false);
                }

                // Unlike the series box, the bound here is ItemCount rather than the table length,
                // so it also covers the trimmed PEL3K and PEL-2000 lists.
                if (Selectindex == -1 || Selectindex >= ItemCount)  //설정되지 않았을때 기본값 채워줌
                {
                    comboxDispElectronicLoad.SelectedIndex = 0;
                }
                else
                {
                    comboxDispElectronicLoad.SelectedIndex = Selectindex;
                }

                comboxDispElectronicLoad.EndUpdate();
                comboxDispElectronicLoad.Enabled = true;
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the master/slave choices for one model. Index 0 is always "-", and item k (k ≥ 1)
        /// reads as master plus slave k, so a row whose MasterSlave is 2 yields three items: "-",
        /// then two master-plus-slave labels numbered 1 and 2.
        /// </summary>
        public bool DispComboBoxTableElectronicLoadMasterSlave(int Series, int Model, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            try
            {
                comboxDispElectronicLoad.Enabled = false;
                comboxDispElectronicLoad.Items.Clear();
                comboxDispElectronicLoad.BeginUpdate();


                // This placeholder comes first, so the box is never empty. The SelectedIndex = 0
                // fallback below therefore always has a target, even when a model allows no
                // slaves.
                comboxDispElectronicLoad.Items.Add("-");

                // The repeated Model == 0 terms make this test equal to Series == 0 || Model == 0.
                // Row 0 of any series, and every model of series 0, take their slave count from
                // the None table at index Model. For example, Series 4 with Model 0 uses the None
                // table's row 0.
                if (Series == 0 || Model == 0 || Model == 0 || Model == 0 || Model == 0)
                {
                    for (int i = 0; i < m_TableElectronicLoadNoneInfo[Model].MasterSlave; i++)
                    {
                        // The two labels come from localized resources, and the slave number is
                        // the 1-based loop counter.
                        comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                    }
                }
                else
                {
                    switch(Series)
                    {
                        case 0:
                            for (int i = 0; i < m_TableElectronicLoadNoneInfo[Model].MasterSlave; i++)
                            {
                                comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                            }
                            break;
                        case 1:
                            for (int i = 0; i < m_TableElectronicLoadLWInfo[Model].MasterSlave; i++)
                            {
                                comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                            }
                            break;
                        case 2:
                            for (int i = 0; i < m_TableElectronicLoadLSAInfo[Model].MasterSlave; i++)
                            {
                                comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                            }
                            break;
                        case 3:
                            // For PEL3K only model 3 gets extra entries, and they are copied
                            // verbatim from PEL3KPF1 instead of built from MasterSlave. Every
                            // other PEL3K model ends up with just "-".
                            if (Model == 3)
                            {
                                foreach (string AddString in PEL3KPF1)
                                    comboxDispElectronicLoad.Items.Add(AddString);   //배열에 입력된 내용들을 적어줌.
                            }
                            break;

                        case 4:
                            // Model indexes the PEL22 table directly. A model past its end throws
                            // IndexOutOfRangeException, and the catch reports it and returns
                            // false.
                            for (int i = 0; i < m_TableElectronicLoadPEL22Info[Model].MasterSlave; i++)
                            {
                                comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                            }
                            break;
                        case 5:
                            for (int i = 0; i < m_TableElectronicLoadPEL24Info[Model].MasterSlave; i++)
                            {
                                comboxDispElectronicLoad.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                            }
                            break;
                        default:
                            return (false);
                    }
                }

                // The bound is the live item count, which always includes the "-" entry. For
                // example, with three items, a stored 3 falls back to 0 while 2 is kept.
                if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
                {
                    comboxDispElectronicLoad.SelectedIndex = 0;
                }
                else
                {
                    comboxDispElectronicLoad.SelectedIndex = Selectindex;
                }

                comboxDispElectronicLoad.EndUpdate();
                comboxDispElectronicLoad.Enabled = true;
                return (true);
            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lists the interfaces a model offers. Each branch adds "-" and then only the flagged
        /// interfaces, always in the order GP-IB, RS232C, USB, LAN, so positions shift with the
        /// model. For example, a model with only RS232C and USB gives "-", "RS232C", "USB", where
        /// index 1 is RS232C. The stored Selectindex is then translated into a position in that
        /// list.
        /// </summary>
        public bool DispComboBoxTableElectronicLoadInterface(int Series, int Model, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            try
            {
                // Series 0, and model 0 of series 1 through 5, all read the None table at index
                // Model. A series outside 0..5 fails every branch and returns false.
                if (Series == 0 || (Series == 1 && Model == 0) || (Series == 2 && Model == 0) || (Series == 3 && Model == 0) || (Series == 4 && Model == 0) || (Series == 5 && Model == 0))
                {
                    comboxDispElectronicLoad.Enabled = false;
                    comboxDispElectronicLoad.Items.Clear();
                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // The flags are read in a fixed order, so the first flagged interface always
                    // lands at index 1 and later ones follow it without gaps.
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

                    // Only -1 and values at or past the item count are caught here. A value below
                    // -1 passes straight to SelectedIndex, which throws
                    // ArgumentOutOfRangeException, and the catch reports it.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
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
                else if (Series == 1)
                {
                    comboxDispElectronicLoad.Enabled = false;
                    comboxDispElectronicLoad.Items.Clear();
                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    if (m_TableElectronicLoadLWInfo[Model].InterfaceGPIB)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceRS232C)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceUSB)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadLWInfo[Model].InterfaceLAN)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // In the LW branch the translation is not one to one. After this range check,
                    // a stored 0, 1 or 2 is kept, 3 becomes 2, and 4 becomes 0.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        // If no case below matches, for example a Selectindex of -2, SelectedIndex
                        // is never set and keeps the -1 it took when the items were cleared. The
                        // box then ends with nothing selected, and true is still returned.
                        if (Selectindex == 0)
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
                            // Worked case: an LW model with all four interfaces has five items. A
                            // stored 3 passes the range check and selects item 2, RS232C, not item
                            // 3.
                            comboxDispElectronicLoad.SelectedIndex = 2;
                        }
                        else if (Selectindex == 4)
                        {
                            // A stored 4 is only this far when the list has at least five items,
                            // which needs all four interface flags set. It then selects "-" rather
                            // than the last interface.
                            comboxDispElectronicLoad.SelectedIndex = 0;
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == 2)
                {
                    comboxDispElectronicLoad.Enabled = false;
                    comboxDispElectronicLoad.Items.Clear();
                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceGPIB)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceRS232C)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceUSB)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadLSAInfo[Model].InterfaceLAN)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // The LSA branch maps 0..3 straight through, and a stored 4 still goes to 0.
                    // The PEL22 and PEL24 branches below follow the same mapping.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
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
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }

                else if (Series == 3)
                {
                    comboxDispElectronicLoad.Enabled = false;
                    comboxDispElectronicLoad.Items.Clear();
                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // PEL3K rows are read at index Model, including rows the model combo leaves
                    // out of its list.
                    if (m_TableElectronicLoadPEL3KInfo[Model].InterfaceGPIB)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadPEL3KInfo[Model].InterfaceRS232C)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadPEL3KInfo[Model].InterfaceUSB)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadPEL3KInfo[Model].InterfaceLAN)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    switch (Model)
                    {
                        // Only PEL3K models 15 and 16 remap a stored 3 to 2 before the range
                        // check. For example, a stored 3 on model 15 selects item 2 if the list
                        // has at least three entries.
                        case 15:
                        case 16:
                            if (Selectindex == 3) Selectindex = 2;
                            break;
                        default:
                            break;
                    }

                    // This test sees the already-remapped value, so for models 15 and 16 a stored
                    // 3 is checked as 2.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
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
                            // As in the other branches, a stored 4 that survives the range check
                            // selects "-".
                            comboxDispElectronicLoad.SelectedIndex = 0;
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }

                else if (Series == 4)
                {
                    comboxDispElectronicLoad.Enabled = false;
                    comboxDispElectronicLoad.Items.Clear();
                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // PEL22 rows come from the table PEL2K_LoadRange filled. A null table throws
                    // here, and the catch reports it and returns false.
                    if (m_TableElectronicLoadPEL22Info[Model].InterfaceGPIB)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadPEL22Info[Model].InterfaceRS232C)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadPEL22Info[Model].InterfaceUSB)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadPEL22Info[Model].InterfaceLAN)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // Same range check and 0..3 pass-through as the LSA branch, with a stored 4
                    // going back to "-".
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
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
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }

                else if (Series == 5)
                {
                    comboxDispElectronicLoad.Enabled = false;
                    comboxDispElectronicLoad.Items.Clear();
                    comboxDispElectronicLoad.BeginUpdate();

                    comboxDispElectronicLoad.Items.Add("-");

                    // PEL24 follows exactly the PEL22 steps against its own table, so both
                    // branches need changing together if the interface list changes.
                    if (m_TableElectronicLoadPEL24Info[Model].InterfaceGPIB)
                    {
                        comboxDispElectronicLoad.Items.Add("GP-IB");
                    }
                    if (m_TableElectronicLoadPEL24Info[Model].InterfaceRS232C)
                    {
                        comboxDispElectronicLoad.Items.Add("RS232C");
                    }
                    if (m_TableElectronicLoadPEL24Info[Model].InterfaceUSB)
                    {
                        comboxDispElectronicLoad.Items.Add("USB");
                    }
                    if (m_TableElectronicLoadPEL24Info[Model].InterfaceLAN)
                    {
                        comboxDispElectronicLoad.Items.Add("LAN");
                    }

                    // For example, a PEL24 model with GP-IB and LAN gives "-", "GP-IB", "LAN". A
                    // stored 2 selects LAN, while 3 fails the range check and falls back to 0.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)  //설정되지 않았을때 기본값 채워줌
                    {
                        comboxDispElectronicLoad.SelectedIndex = 0;
                    }
                    else
                    {
                        if (Selectindex == 0)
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
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }

                
                else
                {
                    // Reached only for a series outside 0..5 whose model is not 0. No box is
                    // touched in this case, so the control keeps its previous items and state.
                    return (false);
                }

                return (true);
            }
            catch (Exception ex)
            {
                // The catch neither re-enables the box nor calls EndUpdate. A failure inside any
                // branch leaves the control disabled until the next successful fill.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }


    }

}
