/*
 * Builds the selection lists a power-supply settings screen offers for master/slave grouping,
 * communication interface and output channel, reading each model's row from per-series tables such
 * as m_TablePowerSupplyPUInfo that are indexed by the integer model number. All three fill methods
 * run the same sequence on the passed ComboBox: disable it, clear it, call BeginUpdate, add the
 * "-" placeholder at index 0, append entries from the chosen table row, restore the caller's saved
 * index or fall back to 0, then call EndUpdate and enable it. Series is compared against int
 * values of PowerSupplySeries and Model against the series' own model enum, so callers pass both
 * as plain ints. Any exception is shown through Public.MessageBoxShow and becomes a false return,
 * while true means the list was rebuilt, a selection was made and the box was enabled.
 */
#pragma warning disable CS0108,CS0618,CS1416,CS1998,CS8618,CS0219,IDE1006

using System;
using System.Reflection;
using System.Windows.Forms;

namespace OBTEVO
{
    public partial class TablePowerSupply : IDisposable
    {
        /// <summary>
        /// Describes one model of a power-supply series. The per-series tables are indexed by the
        /// model enum value. Row 0 belongs to the None model, and the row order must follow the
        /// enum order.
        /// </summary>
        public struct TABLE_POWER_SUPPLY_INFO
        {
            /// <summary>
            /// Series tag for the row. The fill methods below never read it and choose the table
            /// from their Series argument instead.
            /// </summary>
            public PowerSupplySeries Series;
            /// <summary>
            /// Held as a plain int so one struct type serves every series' model enum. The fill
            /// methods index the tables by their own Model argument rather than reading this field.
            /// </summary>
            public int Model;
            /// <summary>
            /// Display text for the series. None of the list-filling methods below read it, so
            /// editing it changes no list contents.
            /// </summary>
            public string SeriesName { get; set; }
            /// <summary>
            /// Display text for the model, likewise not read by the methods that fill the lists
            /// below.
            /// </summary>
            public string ModelName { get; set; }
            /// <summary>
            /// Number of numbered master + slave entries offered after the placeholder. 0 leaves
            /// only "-".
            /// </summary>
            public int MasterSlave { get; set; }
            /// <summary>
            /// Number of output channels offered, numbered from 1.
            /// </summary>
            public int ChannelMax { get; set; }
            /// <summary>
            /// The four interface flags decide which interface entries appear. They always appear
            /// in GP-IB, RS232C, USB, LAN order.
            /// </summary>
            public bool InterfaceGPIB { get; set; }
            /// <summary>
            /// Each true flag adds one entry to the interface list. That list therefore holds the
            /// placeholder plus zero to four interface names, five items at most.
            /// </summary>
            public bool InterfaceRS232C { get; set; }
            /// <summary>
            /// USB is added after GP-IB and RS232C, so its list position depends on those two
            /// flags.
            /// </summary>
            public bool InterfaceUSB { get; set; }
            /// <summary>
            /// LAN is always added last among the interfaces.
            /// </summary>
            public bool InterfaceLAN { get; set; }
            /// <summary>
            /// One POWER_SUPPLY_RANGE per output range. The list-filling methods below do not touch
            /// it.
            /// </summary>
            public POWER_SUPPLY_RANGE[] Range { get; set; }
        }

        /// <summary>
        /// Voltage, current and power limits for one output range. Each has a maximum, minimum,
        /// resolution and decimal count.
        /// </summary>
        public struct POWER_SUPPLY_RANGE
        {
            /// <summary>
            /// Voltage limits are floats. VoltageDecimal is a separate int count of decimal places
            /// kept beside VoltageResolution.
            /// </summary>
            public float VoltageMax { get; set; }
            public float VoltageMin { get; set; }
            public float VoltageResolution { get; set; }
            public int VoltageDecimal { get; set; }
            /// <summary>
            /// Current limits use the same max, min, resolution and decimals layout as the voltage
            /// group.
            /// </summary>
            public float CurrentMax { get; set; }
            public float CurrentMin { get; set; }
            public float CurrentResolution { get; set; }
            public int CurrentDecimal { get; set; }
            /// <summary>
            /// Power limits complete the third group of four, with the same layout.
            /// </summary>
            public float PowerMax { get; set; }
            public float PowerMin { get; set; }
            public float PowerResolution { get; set; }
            public int PowerDecimal { get; set; }
        }

        /// <summary>
        /// The None series has a single model, None = 0. Its table row describes the "no supply"
        /// case.
        /// </summary>
        public enum NoneModel
        {
            /// <summary>
            /// Has the value 0, so row 0 of the None series table is the None model's row.
            /// </summary>
            None,
        }

        /// <summary>
        /// Enum values double as table indexes. Example: PDS36_6A = 4 reads
        /// m_TablePowerSupplyPDSAInfo[4]. None must stay first at 0, because the None-model checks
        /// compare against it.
        /// </summary>
        public enum PDSAModel
        {
            /// <summary>
            /// Value 0. Both the master/slave and the interface methods test Model against it for
            /// the PDSA series.
            /// </summary>
            None,
            /// <summary>
            /// PDS20_10A is 1, the first real model and the first real row of the PDSA table.
            /// </summary>
            PDS20_10A,
            PDS20_18A,
            PDS20_36A,
            PDS36_6A,
            PDS36_10A,
            PDS36_20A,
            PDS60_6A,
            /// <summary>
            /// PDS60_12A is 8, the highest PDSA value, so the PDSA table needs nine rows, 0 through
            /// 8, for every model to be found.
            /// </summary>
            PDS60_12A
        }

        /// <summary>
        /// None = 0 must stay first. PFR100L = 1 and PFR100M = 2 are the row indexes into the PFR
        /// table.
        /// </summary>
        public enum PFRModel
        {
            /// <summary>
            /// Value 0. The PFR checks in the master/slave and interface methods compare Model
            /// against this member.
            /// </summary>
            None,
            PFR100L,
            /// <summary>
            /// PFR100M is 2, the highest PFR value, so the PFR table needs rows 0 through 2.
            /// </summary>
            PFR100M
        }

        /// <summary>
        /// Fills the master/slave list for a series and model and restores Selectindex when it
        /// fits. Returns false for a None model, an unknown series or an exception.
        /// </summary>
        public bool DispComboBoxTablePowerSupplyMasterSlave(int Series, int Model, ComboBox comboxDispPower, int Selectindex)
        {
            // Everything from the first change to the box through the final selection runs inside
            // the try, so a failing table lookup reaches the catch block below.
            try
            {
                // The box is disabled and cleared before the refill. It is enabled again only on
                // the success path. Every false return leaves it empty and disabled.
                comboxDispPower.Enabled = false;
                // Clearing also drops any old selection, so nothing from the previously shown
                // series survives the refill.
                comboxDispPower.Items.Clear();
                // BeginUpdate suspends repainting while items are added. Each exit path must reach
                // EndUpdate.
                comboxDispPower.BeginUpdate();

                // Index 0 is always the "-" placeholder, so a saved Selectindex counts it.
                // Example: MasterSlave = 2 gives "-", Slave1, Slave2, and Selectindex 2 restores
                // the second combination.
                comboxDispPower.Items.Add("-");
                // Series is matched against int casts of PowerSupplySeries, so the caller passes
                // the enum value as an int. Each case then checks Model against that series' own
                // None member before reading its table.
                switch (Series)
                {
                    case (int)PowerSupplySeries.PU:
                        // This guard returns before the PU table is read, so the None model's row
                        // never supplies a count here.
                        if (Model == (int)PUModel.None)
                        {
                            // Clear also removes the placeholder, so a None model leaves an empty
                            // list. EndUpdate here balances the earlier BeginUpdate before
                            // returning.
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        // The row's MasterSlave value sets how many numbered entries follow the
                        // placeholder, and a negative count, like 0, adds none. Example: a count
                        // of 3 gives "-" and entries 1, 2 and 3, so Count is 4.
                        for (int i = 0; i < m_TablePowerSupplyPUInfo[Model].MasterSlave; i++)
                        {
                            // The entry reads as the localized master text, " + ", the localized
                            // slave text and a number starting at 1. Changing the resource strings
                            // changes the shown text but not the indexes.
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        // Leaving the switch moves on to the shared selection step below, which
                        // every series that adds entries passes through.
                        break;
                    // PU2U follows the PU pattern exactly, with its own model enum and table.
                    case (int)PowerSupplySeries.PU2U:
                        if (Model == (int)PU2UModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        // Each pass builds a fresh localized string, so the two resource lookups
                        // run once per entry.
                        for (int i = 0; i < m_TablePowerSupplyPU2UInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // PSF returns false for its None model before the model number picks between
                    // fixed lists and counted entries.
                    case (int)PowerSupplySeries.PSF:
                        if (Model == (int)PSFModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }

                        // Models 1 and 3 take their entries from fixed string lists instead of the
                        // MasterSlave count. Every other model builds numbered master + slave
                        // entries from the table.
                        switch (Model)
                        {
                            // Model arrives as an int, so the cases use the literal numbers 1 and
                            // 3 rather than PSFModel names.
                            case 1:
                                // Each string of MSC400LC is added in stored order after the
                                // placeholder, so a saved index k selects its k-th string. The PSF
                                // table's MasterSlave value is not read for this model.
                                foreach (string original in MSC400LC) comboxDispPower.Items.Add(original);
                                break;
                            case 3:
                                // MSC800LC is added the same way, and its length, not a table
                                // count, decides how many entries appear.
                                foreach (string original in MSC800LC) comboxDispPower.Items.Add(original);
                                break;
                            default:
                                // Any other PSF model, including numbers above 3, uses the counted
                                // entries. A model number past the table's end throws here and
                                // ends in the catch block.
                                for (int i = 0; i < m_TablePowerSupplyPSFInfo[Model].MasterSlave; i++)
                                {
                                    comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                                }
                                break;
                        }
                        // This break leaves the outer series switch once the inner model switch
                        // has filled the list.
                        break;
                    // PSA uses the plain counted form with no fixed lists.
                    case (int)PowerSupplySeries.PSA:
                        if (Model == (int)PSAModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        // Same numbering as PU: entries run from 1 up to the row's MasterSlave
                        // value.
                        for (int i = 0; i < m_TablePowerSupplyPSAInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // PDSA compares against PDSAModel.None, which is 0, so only model numbers from
                    // 1 upward reach the table.
                    case (int)PowerSupplySeries.PDSA:
                        if (Model == (int)PDSAModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        // Example: a PDSA row with MasterSlave 1 yields "-" and entry 1. A saved
                        // Selectindex of 1 restores that entry, and 2 is past the end and falls
                        // back to 0.
                        for (int i = 0; i < m_TablePowerSupplyPDSAInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // PSW, PSU, PFR, PHX and PSB1K repeat the counted form, each guarded by a None
                    // check and reading its own table.
                    case (int)PowerSupplySeries.PSW:
                        if (Model == (int)PSWModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        // Only the table name differs from the PU loop, so a change to the entry
                        // text must be made in every copy of this line.
                        for (int i = 0; i < m_TablePowerSupplyPSWInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // PSU returns false for its None model, then adds counted entries from the PSU
                    // table.
                    case (int)PowerSupplySeries.PSU:
                        if (Model == (int)PSUModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        for (int i = 0; i < m_TablePowerSupplyPSUInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // PSB2K has the same two-way split as PSF, with its own fixed lists for models
                    // 1 and 3.
                    case (int)PowerSupplySeries.PSB2K:
                        if (Model == (int)PSB2KModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        // As with PSF, models 1 and 3 use fixed string lists. The others are
                        // counted from the PSB2K table's MasterSlave value.
                        switch (Model)
                        {
                            case 1:
                                // MSC2400LC entries are added in stored order, and the PSB2K row's
                                // MasterSlave count is skipped for this model.
                                foreach (string original in MSC2400LC) comboxDispPower.Items.Add(original);
                                break;
                            case 3:
                                // MSC2800LC supplies the entries for model 3 in place of a counted
                                // list.
                                foreach (string original in MSC2800LC) comboxDispPower.Items.Add(original);
                                break;
                            default:
                                // Models other than 1 and 3 take their count from the PSB2K
                                // table's MasterSlave value.
                                for (int i = 0; i < m_TablePowerSupplyPSB2KInfo[Model].MasterSlave; i++)
                                {
                                    comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                                }
                                break;
                        }
                        break;
                    // For the PFR enum's real models, PFR100L = 1 and PFR100M = 2, the loop reads
                    // row 1 or row 2 of the PFR table.
                    case (int)PowerSupplySeries.PFR:
                        if (Model == (int)PFRModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        for (int i = 0; i < m_TablePowerSupplyPFRInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // A Model of 0 returns false here, and any other value indexes the PHX table.
                    case (int)PowerSupplySeries.PHX:
                        if (Model == (int)PFRModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        for (int i = 0; i < m_TablePowerSupplyPHXInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // PSB1K returns false for PSB1KModel.None, then adds counted entries from the
                    // PSB1K table.
                    case (int)PowerSupplySeries.PSB1K:
                        if (Model == (int)PSB1KModel.None)
                        {
                            comboxDispPower.Items.Clear();
                            comboxDispPower.EndUpdate();
                            return false;
                        }
                        for (int i = 0; i < m_TablePowerSupplyPSB1KInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // Series None has no None-model check. The count comes straight from the None
                    // table row at Model, so Model must be a valid index there. A bad index ends
                    // in the catch block.
                    case (int)PowerSupplySeries.None:
                        // Model 0 reads the None table's first row, whose MasterSlave value
                        // decides whether any numbered entries follow the placeholder.
                        for (int i = 0; i < m_TablePowerSupplyNoneInfo[Model].MasterSlave; i++)
                        {
                            comboxDispPower.Items.Add(Localize.GetResourceString("Ctr Text Master") + " + " + Localize.GetResourceString("Ctr Text Slave") + Convert.ToString(i + 1));
                        }
                        break;
                    // An unknown series yields an empty, disabled list and false.
                    default:
                        // The placeholder added above is removed here too, so the box ends with no
                        // items at all.
                        comboxDispPower.Items.Clear();
                        comboxDispPower.EndUpdate();
                        return false;
                }

                // Only -1 and indexes past the end fall back to the placeholder. Other values are
                // assigned as they are.
                if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                {
                    // Example: Selectindex 5 with Count 3 fails the range test and selects 0, the
                    // placeholder.
                    comboxDispPower.SelectedIndex = 0;
                }
                else
                {
                    // A value from 0 to Count - 1 selects the saved entry directly, counting the
                    // placeholder as index 0.
                    comboxDispPower.SelectedIndex = Selectindex;
                }
                // EndUpdate comes after the selection is set, so the refilled list and its
                // selection appear in one repaint.
                comboxDispPower.EndUpdate();
                // Enabling only after EndUpdate means the box never stays enabled while the list
                // is half filled.
                comboxDispPower.Enabled = true;

                // Reaching here means the list holds the placeholder plus the series' entries and
                // one item is selected.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown in a message box titled with the type and method name,
                // and the method reports false. A model number outside its series table ends here.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The box stays disabled on this path, because Enabled was set to false at the
                // start and is set back only on the success path.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the interface list from the model's interface flags. Returns false only for an
        /// unknown series or an exception.
        /// </summary>
        public bool DispComboBoxTablePowerSupplyInterface(int Series, int Model, ComboBox comboxDispPower, int Selectindex)
        {
            // As in the master/slave method, the whole refill runs inside the try, so a bad table
            // index lands in the catch block.
            try
            {
                // Disabling first means a false or failing return leaves the box disabled rather
                // than offering stale interfaces.
                comboxDispPower.Enabled = false;
                comboxDispPower.Items.Clear();
                comboxDispPower.BeginUpdate();

                // The placeholder holds index 0 in every branch, so interface entries always start
                // at index 1.
                comboxDispPower.Items.Add("-");

                // Series None, or any series whose model is its None entry, uses the None table
                // row. Unlike the master/slave list, this does not return false. It lists whatever
                // interfaces that row enables. Model indexes m_TablePowerSupplyNoneInfo here, so
                // it must be a valid row of that table.
                if (Series == Convert.ToInt32(PowerSupplySeries.None) || (Series == Convert.ToInt32(PowerSupplySeries.PU) && Model == Convert.ToInt32(PUModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PU2U) && Model == Convert.ToInt32(PU2UModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PSF) && Model == Convert.ToInt32(PSFModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PSA) && Model == Convert.ToInt32(PSAModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PDSA) && Model == Convert.ToInt32(PDSAModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PSW) && Model == Convert.ToInt32(PSWModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PSU) && Model == Convert.ToInt32(PSUModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PSB2K) && Model == Convert.ToInt32(PSB2KModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PFR) && Model == Convert.ToInt32(PFRModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PHX) && Model == Convert.ToInt32(PFRModel.None)) || (Series == Convert.ToInt32(PowerSupplySeries.PSB1K) && Model == Convert.ToInt32(PSB1KModel.None)))
                {
                    // Interfaces are always added in the order GP-IB, RS232C, USB, LAN, and only
                    // when their flag is set. A saved index therefore names a position, not an
                    // interface. Example: with only USB and LAN enabled, index 1 is USB and index
                    // 2 is LAN.
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceGPIB)
                    {
                        // GP-IB is checked first, so when its flag is set it always sits at index
                        // 1.
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceRS232C)
                    {
                        // RS232C lands at index 1 or 2, depending on whether GP-IB came before it.
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceUSB)
                    {
                        // USB lands at index 1, 2 or 3, depending on the two earlier flags.
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyNoneInfo[Model].InterfaceLAN)
                    {
                        // LAN is added last. With all four flags set it lands at index 4 and Count
                        // is 5.
                        comboxDispPower.Items.Add("LAN");
                    }

                    // In the None-row branch this range test alone decides between the saved index
                    // and the placeholder, and other values are assigned as they stand.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        comboxDispPower.SelectedIndex = Selectindex;
                    }

                    // Each branch closes its own BeginUpdate and enables the box before reaching
                    // the shared return below.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU))
                {
                    // A PU model that is PUModel.None never reaches this branch, because the first
                    // branch catches it. Here the PU table row for Model supplies the flags.
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPUInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // Example: a PU row with GP-IB and RS232C gives Count 3. Selectindex 3 fails
                    // the range test and selects 0 before the per-value branches are reached.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        // For PU the saved index is kept only for 0 to 2; a saved 3 or 4 falls
                        // back to the placeholder at 0. Indexes below -1 match no branch, so
                        // nothing is selected.
                        if (Selectindex == 0)
                        {
                            // Index 0 keeps the placeholder selected.
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 1)
                        {
                            // Indexes 1 and 2 restore the first or second enabled interface in the
                            // fixed flag order.
                            comboxDispPower.SelectedIndex = 1;
                        }
                        else if (Selectindex == 2)
                        {
                            comboxDispPower.SelectedIndex = 2;
                        }
                        else if (Selectindex == 3)
                        {
                            // Reached only when Count exceeds 3, that is with at least three PU
                            // interfaces enabled. The placeholder is still chosen.
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 4)
                        {
                            // Reached only with all four PU interfaces enabled and Count 5, and
                            // mapped to the placeholder as well.
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }
                    // EndUpdate runs even when no per-value branch matched, so the list still
                    // repaints.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PU2U))
                {
                    // PU2U rebuilds the list from its own table row using the same flag order.
                    if (m_TablePowerSupplyPU2UInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPU2UInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPU2UInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPU2UInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // The range test runs first, so the per-value mapping below only sees indexes
                    // from 0 up to Count - 1.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        // PU2U keeps a saved index only for 0 to 2; 3 and 4 fall back to the
                        // placeholder, as for PU.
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
                            // Selectindex 3 reaches here only when three or more PU2U interfaces
                            // are listed.
                            comboxDispPower.SelectedIndex = 0;
                        }
                        else if (Selectindex == 4)
                        {
                            // Selectindex 4 reaches here only when all four PU2U flags are set.
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }
                    // Closes the PU2U update and enables the box before the shared return.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSF))
                {
                    // PSF reads its own table row here. The None model was already handled by the
                    // first branch.
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPSFInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // Same range test as the other branches: -1 or an index at or past Count
                    // selects the placeholder.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        // PSF keeps a saved index from 0 to 3; only 4 falls back to the
                        // placeholder.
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
                            // Index 3 is kept for PSF, unlike PU and PU2U, so a third enabled
                            // interface can be restored.
                            comboxDispPower.SelectedIndex = 3;
                        }
                        else if (Selectindex == 4)
                        {
                            // Selectindex 4 passes the range test only when all four flags are
                            // set, and is still mapped to the placeholder.
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSA))
                {
                    // PSA builds its list from the PSA table row with the same flag order.
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPSAInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        // PSA keeps a saved index from 0 to 3; only 4 falls back to the
                        // placeholder, as for PSF.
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
                            // Index 3 restores the third enabled PSA interface.
                            comboxDispPower.SelectedIndex = 3;
                        }
                        else if (Selectindex == 4)
                        {
                            // As for PSF, a saved 4 becomes the placeholder even when a fifth item
                            // exists.
                            comboxDispPower.SelectedIndex = 0;
                        }
                    }
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PDSA))
                {
                    // PDSA reads its table row for Model, which the first branch has already
                    // checked against PDSAModel.None.
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPDSAInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        // PDSA keeps any saved index from 0 to 4. With a placeholder plus at most
                        // four interfaces the list never holds more than five items, so these
                        // branches cover every index that passes the count check.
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
                            // Index 4 is the fourth interface, LAN when all four flags are set,
                            // and it is restored here.
                            comboxDispPower.SelectedIndex = 4;
                        }
                    }
                    // Closes the PDSA update and enables the box.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSW))
                {
                    // PSW maps each index from 0 to 4 to itself, which gives the same result as
                    // assigning Selectindex directly.
                    if (m_TablePowerSupplyPSWInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPSWInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPSWInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPSWInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // Example: a PSW row with only USB and LAN gives Count 3. Selectindex 2
                    // selects LAN, and 3 falls back to 0.
                    if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                    {
                        comboxDispPower.SelectedIndex = 0;
                    }
                    else
                    {
                        // A Selectindex below -1 skips every branch, so the box keeps the empty
                        // selection left by the earlier Clear.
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
                    // Closes the PSW update and enables the box.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSU))
                {
                    // PSU also uses the identity mapping, so its saved index is restored whenever
                    // it lies in range.
                    if (m_TablePowerSupplyPSUInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPSUInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPSUInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPSUInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // An index at or past Count, or -1, selects the placeholder for PSU.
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
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSB2K))
                {
                    // PSB2K reads its table row. The fixed lists used in the master/slave method
                    // play no part in the interface list.
                    if (m_TablePowerSupplyPSB2KInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPSB2KInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPSB2KInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPSB2KInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // Same range test and identity mapping as PSW and PSU.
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
                    // Closes the PSB2K update and enables the box.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else if (Series == Convert.ToInt32(PowerSupplySeries.PFR))
                {
                    // PFR reads row 1 or 2 of its table for its real models.
                    if (m_TablePowerSupplyPFRInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPFRInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPFRInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPFRInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }

                    // Same range test and identity mapping as the other later series.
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
                else if (Series == Convert.ToInt32(PowerSupplySeries.PHX))
                {
                    // PHX builds its list from the PHX table row, with the same flag order.
                    if (m_TablePowerSupplyPHXInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPHXInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPHXInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPHXInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }
                    // PHX stores its only interface, RS232C, as 2; the list shows it at 1.
                    if (Selectindex == 2) Selectindex = 1;

                    // The remapped value goes through the range test, so a saved 2 has already
                    // become 1 by this point.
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
                            // Both a saved 1 and a saved 2 end up selecting index 1.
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
                else if (Series == Convert.ToInt32(PowerSupplySeries.PSB1K))
                {
                    // PSB1K builds its list from its own table row.
                    if (m_TablePowerSupplyPSB1KInfo[Model].InterfaceGPIB)
                    {
                        comboxDispPower.Items.Add("GP-IB");
                    }
                    if (m_TablePowerSupplyPSB1KInfo[Model].InterfaceRS232C)
                    {
                        comboxDispPower.Items.Add("RS232C");
                    }
                    if (m_TablePowerSupplyPSB1KInfo[Model].InterfaceUSB)
                    {
                        comboxDispPower.Items.Add("USB");
                    }
                    if (m_TablePowerSupplyPSB1KInfo[Model].InterfaceLAN)
                    {
                        comboxDispPower.Items.Add("LAN");
                    }
                    // Same range test as the other branches, followed by the identity mapping.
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
                    // Closes the PSB1K update and enables the box.
                    comboxDispPower.EndUpdate();
                    comboxDispPower.Enabled = true;
                }
                else
                {
                    // A series outside the handled set leaves an empty, disabled list and returns
                    // false.
                    comboxDispPower.Items.Clear();
                    // EndUpdate balances the BeginUpdate above, and Enabled stays false.
                    comboxDispPower.EndUpdate();
                    return false;
                }
                // Every handled branch has already ended its update and enabled the box before
                // this return.
                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported to the user and turned into a false return, as in the
                // master/slave method.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On this path the box stays disabled, because the enable step at the end of each
                // branch was never reached.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the channel list with 1 to ChannelMax after the placeholder. Returns false only
        /// for an unknown series or an exception.
        /// </summary>
        public bool DispComboBoxTablePowerSupplyChannel(int Series, int Model, ComboBox comboxDispPower, int Selectindex)
        {
            // The channel list follows the same refill order as the other two methods.
            try
            {
                // Disabled until the channel list is rebuilt, so a false or failing return leaves
                // the box unusable.
                comboxDispPower.Enabled = false;
                comboxDispPower.Items.Clear();
                comboxDispPower.BeginUpdate();
                // Starts at 0 and is set by every handled case before the loop reads it.
                int intMaxChannel = 0;

                // Index 0 is "-" here as well, so channel n sits at index n.
                comboxDispPower.Items.Add("-");
                // No None-model check is made here. Model indexes the series table directly, so a
                // None model reads row 0 of that table.
                switch (Series)
                {
                    // Unlike the other two methods, a PU None model reads the PU table's row for
                    // that model rather than returning false or using the None table.
                    case (int)PowerSupplySeries.PU:
                        intMaxChannel = m_TablePowerSupplyPUInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PU2U:
                        intMaxChannel = m_TablePowerSupplyPU2UInfo[Model].ChannelMax;
                        break;
                    // PSF reads ChannelMax from the same table row whether or not the model uses a
                    // fixed master/slave list.
                    case (int)PowerSupplySeries.PSF:
                        intMaxChannel = m_TablePowerSupplyPSFInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PSA:
                        intMaxChannel = m_TablePowerSupplyPSAInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PDSA:
                        intMaxChannel = m_TablePowerSupplyPDSAInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PSW:
                        intMaxChannel = m_TablePowerSupplyPSWInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PSU:
                        intMaxChannel = m_TablePowerSupplyPSUInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PSB2K:
                        intMaxChannel = m_TablePowerSupplyPSB2KInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PFR:
                        // PFR reads row 1 or 2 for its real models, and row 0 for PFRModel.None.
                        intMaxChannel = m_TablePowerSupplyPFRInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PHX:
                        // PHX reads its own table at Model with no guard on the model number.
                        intMaxChannel = m_TablePowerSupplyPHXInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.PSB1K:
                        intMaxChannel = m_TablePowerSupplyPSB1KInfo[Model].ChannelMax;
                        break;
                    case (int)PowerSupplySeries.None:
                        // Series None reads the None table at Model, as the interface method does.
                        intMaxChannel = m_TablePowerSupplyNoneInfo[Model].ChannelMax;
                        break;
                    default:
                        // An unknown series returns false with an empty, disabled list.
                        comboxDispPower.Items.Clear();
                        comboxDispPower.EndUpdate();
                        return false;
                }

                // Channels are added as int items 1 to ChannelMax. Index i therefore means channel
                // i. A ChannelMax of 0 or less leaves only the placeholder.
                for (int i = 1; i < intMaxChannel + 1; i++)
                {
                    // Items are boxed ints, not strings, so code reading SelectedItem gets an int
                    // for a channel and the string "-" for the placeholder. Example: ChannelMax 3
                    // adds 1, 2 and 3, giving Count 4.
                    comboxDispPower.Items.Add(i);
                }
                // With exactly one channel (items "-" and 1) that channel is selected whatever
                // Selectindex says. Example: ChannelMax = 1 gives SelectedIndex 1.
                if (comboxDispPower.Items.Count == 2)
                {
                    // The single-channel test comes before the range test, so a saved -1 or 0
                    // cannot leave the placeholder selected for a one-channel model.
                    comboxDispPower.SelectedIndex = 1;
                }
                else if (Selectindex == -1 || Selectindex >= comboxDispPower.Items.Count)
                {
                    // Example: ChannelMax 3 with Selectindex 4 fails the range test because 4 >=
                    // 4, and the placeholder is selected.
                    comboxDispPower.SelectedIndex = 0;
                }
                else
                {
                    // Example: Selectindex 2 with ChannelMax 3 selects the int 2, channel 2.
                    comboxDispPower.SelectedIndex = Selectindex;
                }
                // EndUpdate follows the selection so the list and its chosen channel repaint
                // together.
                comboxDispPower.EndUpdate();
                // Re-enabled only on this success path.
                comboxDispPower.Enabled = true;

                // True means the channel list is filled, a selection is made and the box is
                // enabled.
                return true;
            }
            catch (Exception ex)
            {
                // A model or series index outside its table raises an exception that is reported
                // here. The method then returns false.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The box stays disabled here, because the enable step before the success return
                // was never reached.
                return false;
            }
            finally
            {
            }
        }
    }
}
