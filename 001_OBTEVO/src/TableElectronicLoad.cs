/*
 * Builds the lookup tables that describe electronic-load series and their models: one table of
 * series entries (series value, display name, picture) and one model table per series, holding
 * channel count, interface flags and the voltage, current, power and resistance limits of each H,
 * M and L range. The constructor fills the series table from code, then walks every
 * ElectronicLoadSeries value. For each one it first tries loadXmlImport, and only when that
 * returns false it builds the hard-coded model table and passes the series to loadXmlExport. Every
 * method here catches its own exceptions, shows them in a message box and forces a garbage
 * collection on exit.
 */
namespace OBTEVO {
    using System;
    using System.Windows.Forms;
    public partial class TableElectronicLoad : IDisposable {
        
        /// <summary>
        /// Series table, indexed by the integer value of ElectronicLoadSeries; each entry holds the
        /// series value, its display name and a PictureBox carrying the series image.
        /// </summary>
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_SERIES_INFO[] m_TableElectronicLoadSeriesInfo;
        
        /// <summary>
        /// Model table for the None series. Like the model tables below, it is indexed by the
        /// integer value of a per-series model enum (NoneModel here), and each slot also records
        /// that index in its Model field.
        /// </summary>
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadNoneInfo;
        
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadLWInfo;
        
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadLSAInfo;
        
        /// <summary>
        /// The constructor's switch sends ElectronicLoadSeries.LSG to
        /// mInitTableElectronicLoadPEL3KInfo, so the LSG models are built by the PEL3K method,
        /// although the enum and display names say LSG.
        /// </summary>
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadPEL3KInfo;
        
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadPEL24Info;
        
        private OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadPEL22Info;
        
        /// <summary>
        /// Four fixed LSG model-name strings, set when the object is created.
        /// </summary>
        private string[] PEL3KPF1 = new string[] {
                "LSG-3212",
                "LSG-3323",
                "LSG-3424",
                "LSG-3535"};
        
        public TableElectronicLoad() {
            try {
                // The series table is built first and always from code, whatever the XML import
                // later does for each series' model table.
                this.mInitTableElectronicLoadSeriesInfo();
                // Enum.GetValues returns the values sorted by their numeric value, so None and
                // every other series are visited in that order, each inside its own try block.
                foreach (OBTEVO.TableElectronicLoad.ElectronicLoadSeries s in Enum.GetValues(typeof(OBTEVO.TableElectronicLoad.ElectronicLoadSeries))) {
                    try {
                    // When the import returns true, the hard-coded table for that series is not
                    // built and nothing is exported; the empty else branch does nothing.
                    if ((this.loadXmlImport(s) == false)) {
                        // A series value that has no case here gets no hard-coded table, but
                        // loadXmlExport is still called for it.
                        switch (s) {
                            case OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None:
                                this.mInitTableElectronicLoadNoneInfo();
                                break;
                            case OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSA:
                                this.mInitTableElectronicLoadLSAInfo();
                                break;
                            case OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW:
                                this.mInitTableElectronicLoadLWInfo();
                                break;
                            case OBTEVO.TableElectronicLoad.ElectronicLoadSeries.PEL2002:
                                this.mInitTableElectronicLoadPEL22Info();
                                break;
                            case OBTEVO.TableElectronicLoad.ElectronicLoadSeries.PEL2004:
                                this.mInitTableElectronicLoadPEL24Info();
                                break;
                            case OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSG:
                                this.mInitTableElectronicLoadPEL3KInfo();
                                break;
                        }
                        // Export runs after the init call even if that init failed, because each
                        // init method catches its own exception, shows it and returns normally;
                        // the table may then be partly filled or null.
                        this.loadXmlExport(s);
                    }
                    else {
                    }
                    }
                    catch (System.Exception ex) {
                        // A failed import/export (e.g. a missing folder) is reported for this
                        // series only; the tables after it are still built.
                        Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (System.Exception ex) {
                // Any other failure is shown in a message box and not rethrown.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                // Forces a full collection and waits for finalizers before the constructor
                // returns; the other methods end the same way.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IDisposable
        /// reference, for example from a using block. It only sets the table fields to null and
        /// disposes nothing, including the PictureBox objects in the series table.
        /// </summary>
        void System.IDisposable.Dispose() {
            try {
                // Each field is set to null only if it is non-null; setting a null field to null
                // would have the same effect, so the checks change nothing.
                if ((this.m_TableElectronicLoadSeriesInfo != null)) {
                    this.m_TableElectronicLoadSeriesInfo = null;
                }
                if ((this.m_TableElectronicLoadLWInfo != null)) {
                    this.m_TableElectronicLoadLWInfo = null;
                }
                if ((this.m_TableElectronicLoadLSAInfo != null)) {
                    this.m_TableElectronicLoadLSAInfo = null;
                }
                if ((this.m_TableElectronicLoadPEL3KInfo != null)) {
                    this.m_TableElectronicLoadPEL3KInfo = null;
                }
                if ((this.m_TableElectronicLoadPEL22Info != null)) {
                    this.m_TableElectronicLoadPEL22Info = null;
                }
                if ((this.m_TableElectronicLoadPEL24Info != null)) {
                    this.m_TableElectronicLoadPEL24Info = null;
                }
            }
            catch (System.Exception ex) {
                // Any exception is shown in a message box and not rethrown, so a caller's using
                // block or Dispose call always finishes normally.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        
        private void mInitTableElectronicLoadSeriesInfo() {
            try {
                // The array has one slot fewer than ElectronicLoadSeries has values. For example,
                // if the enum had seven values, slots 0 to 5 exist, which are exactly the indices
                // written below.
                this.m_TableElectronicLoadSeriesInfo = new OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_SERIES_INFO[(Enum.GetValues(typeof(OBTEVO.TableElectronicLoad.ElectronicLoadSeries)).Length - 1)];
                // Slots are chosen by converting the enum value to its integer. Fields are set
                // directly on each array slot, with no element object created first.
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None)].Series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None)].SeriesName = "-";
                // The None entry still gets a PictureBox, but with a null image, so code that
                // reads SeriesImage finds a control and shows no picture.
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None)].SeriesImage = new System.Windows.Forms.PictureBox();
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None)].SeriesImage.Image = null;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW)].Series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW)].SeriesName = "LW";
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW)].SeriesImage = new System.Windows.Forms.PictureBox();
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LW)].SeriesImage.Image = OBTEVO.Properties.Resources.LW;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSA)].Series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSA;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSA)].SeriesName = "LSA";
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSA)].SeriesImage = new System.Windows.Forms.PictureBox();
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSA)].SeriesImage.Image = OBTEVO.Properties.Resources.LSA;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSG)].Series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSG;
                // This name is written to slot 3 by number, while the lines around it use
                // Convert.ToInt32(LSG). The name therefore lands in the LSG entry only while LSG
                // converts to 3.
                this.m_TableElectronicLoadSeriesInfo[3].SeriesName = "LSG";
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSG)].SeriesImage = new System.Windows.Forms.PictureBox();
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(OBTEVO.TableElectronicLoad.ElectronicLoadSeries.LSG)].SeriesImage.Image = OBTEVO.Properties.Resources.LSG_165;
                // The PEL2002 and PEL2004 entries go to fixed slots 4 and 5, and the Series field
                // inside each entry records which enum value it stands for.
                this.m_TableElectronicLoadSeriesInfo[4].Series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.PEL2002;
                this.m_TableElectronicLoadSeriesInfo[4].SeriesName = "PEL2002";
                this.m_TableElectronicLoadSeriesInfo[4].SeriesImage = new System.Windows.Forms.PictureBox();
                // Images come from the project's resources. PEL2002 uses the PEK2K resource and
                // PEL2004 uses PEL_2000, so each series has its own picture.
                this.m_TableElectronicLoadSeriesInfo[4].SeriesImage.Image = OBTEVO.Properties.Resources.PEK2K;
                this.m_TableElectronicLoadSeriesInfo[5].Series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.PEL2004;
                this.m_TableElectronicLoadSeriesInfo[5].SeriesName = "PEL2004";
                this.m_TableElectronicLoadSeriesInfo[5].SeriesImage = new System.Windows.Forms.PictureBox();
                this.m_TableElectronicLoadSeriesInfo[5].SeriesImage.Image = OBTEVO.Properties.Resources.PEL_2000;
            }
            catch (System.Exception ex) {
                // On an exception the series table stays as far as it was filled, and the
                // constructor still goes on to build the model tables.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        
        private void mInitTableElectronicLoadNoneInfo() {
            try {
                OBTEVO.TableElectronicLoad.ElectronicLoadSeries series = OBTEVO.TableElectronicLoad.ElectronicLoadSeries.None;
                // The table gets one slot per NoneModel value. Only the slot for NoneModel.None is
                // filled below, and any other slots keep default values.
                this.m_TableElectronicLoadNoneInfo = new OBTEVO.TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(OBTEVO.TableElectronicLoad.NoneModel)).Length];
                // The model's integer value is both the array index and the value stored in Model,
                // so an entry can be found again from its own Model field.
                int model = Convert.ToInt32(OBTEVO.TableElectronicLoad.NoneModel.None);
                this.m_TableElectronicLoadNoneInfo[model].Series = series;
                this.m_TableElectronicLoadNoneInfo[model].Model = model;
                // The model entry's SeriesName is "None", while the series table shows "-" for the
                // same series; each table keeps its own text.
                this.m_TableElectronicLoadNoneInfo[model].SeriesName = "None";
                this.m_TableElectronicLoadNoneInfo[model].ModelName = "-";
                // A None model has zero master/slave and channel count and no GPIB, RS-232C, USB
                // or LAN interface, so any check against these fields finds no channel or
                // interface available.
                this.m_TableElectronicLoadNoneInfo[model].MasterSlave = 0;
                this.m_TableElectronicLoadNoneInfo[model].ChannelMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].InterfaceGPIB = false;
                this.m_TableElectronicLoadNoneInfo[model].InterfaceRS232C = false;
                this.m_TableElectronicLoadNoneInfo[model].InterfaceUSB = false;
                this.m_TableElectronicLoadNoneInfo[model].InterfaceLAN = false;
                // A single range entry. Each range holds three sub-records, H, M and L, and each
                // of those holds Max, Min and Resolution for voltage, current, power, resistance
                // and ×10 resistance.
                this.m_TableElectronicLoadNoneInfo[model].Range = new OBTEVO.TableElectronicLoad.ELECTRONIC_LOAD_HML[1];
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.VoltageMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.VoltageMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.VoltageResolution = 0;
                // Every limit and resolution in this entry is 0, but each Decimal field is set to
                // 3 rather than left at 0.
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.VoltageDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.CurrentMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.CurrentMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.CurrentResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.CurrentDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.PowerMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.PowerMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.PowerResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.PowerDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceX10Max = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceX10Min = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceX10Resolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].H.ResistanceX10Decimal = 3;
                // The M sub-record repeats the H values: all limits and resolutions are 0 and each
                // Decimal is 3.
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.VoltageMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.VoltageMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.VoltageResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.VoltageDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.CurrentMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.CurrentMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.CurrentResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.CurrentDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.PowerMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.PowerMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.PowerResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.PowerDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceX10Max = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceX10Min = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceX10Resolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].M.ResistanceX10Decimal = 3;
                // The L sub-record is filled the same way, so all three ranges of the None model
                // are identical.
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.VoltageMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.VoltageMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.VoltageResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.VoltageDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.CurrentMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.CurrentMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.CurrentResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.CurrentDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.PowerMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.PowerMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.PowerResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.PowerDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceMax = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceMin = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceResolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceX10Max = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceX10Min = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceX10Resolution = 0;
                this.m_TableElectronicLoadNoneInfo[model].Range[0].L.ResistanceX10Decimal = 3;
            }
            catch (System.Exception ex) {
                // If an exception is thrown, the partly filled None table is kept and the
                // constructor still calls loadXmlExport for this series.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
