/*
 * Builds lookup tables describing electronic-load series and their models, each as an array
 * indexed by the integer value of an enum. The constructor fills the series table, then the
 * None-model table, then the LW and LSA tables, in that order. Each init method catches its own
 * exceptions, shows them in a message box and then forces a garbage collection. The explicit
 * Dispose drops the table references. Callers read the arrays by converting an enum value to an
 * int index, so every enum value must fall within its array's bounds.
 */
namespace OBTEVO
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class TableElectronicLoad : IDisposable
    {
        /// <summary>
        /// One entry per ElectronicLoadSeries value, holding its display name and a PictureBox
        /// carrying its image; the slot index equals the enum's integer value.
        /// </summary>
        private TABLE_ELECTRONIC_LOAD_SERIES_INFO[] m_TableElectronicLoadSeriesInfo;
        /// <summary>
        /// Model tables for each series, indexed by the integer value of that series' model enum
        /// (NoneModel for this one). Only the slots an init method assigns carry data; any other
        /// slot keeps its default contents.
        /// </summary>
        private TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadNoneInfo;
        private TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadLWInfo;
        private TABLE_ELECTRONIC_LOAD_INFO[] m_TableElectronicLoadLSAInfo;

        /// <summary>
        /// Each init method traps its own exceptions, so one failing table does not stop the later
        /// ones from being built. The object can therefore finish construction with a table that is
        /// null or only partly filled, and the only sign of this is the message box.
        /// </summary>
        public TableElectronicLoad()
        {
            try
            {
                this.mInitTableElectronicLoadSeriesInfo();
                this.mInitTableElectronicLoadNoneInfo();
                this.mInitTableElectronicLoadLWInfo();
                this.mInitTableElectronicLoadLSAInfo();
            }
            catch (Exception exception)
            {
                // Names the failing method in the caption by joining the reflected type's full
                // name and the method name, as every catch block here does.
                Public.MessageBoxShow(exception.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs whether construction succeeded or failed. It forces a full collection and
                // blocks until pending finalizers have run, in addition to the collections each
                // init method already forces.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Implemented explicitly, so it can only be called through an IDisposable reference or a
        /// using statement, not directly on a TableElectronicLoad variable. It only clears fields;
        /// it does not dispose the PictureBox objects held in the series table.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            try
            {
                // Setting each field to null lets the arrays, and the PictureBoxes they reference,
                // be reclaimed by the collection that the finally block forces.
                if (this.m_TableElectronicLoadSeriesInfo != null)
                {
                    this.m_TableElectronicLoadSeriesInfo = null;
                }
                if (this.m_TableElectronicLoadLWInfo != null)
                {
                    this.m_TableElectronicLoadLWInfo = null;
                }
                if (this.m_TableElectronicLoadLSAInfo != null)
                {
                    this.m_TableElectronicLoadLSAInfo = null;
                }
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Sizes the table from the number of ElectronicLoadSeries values and then fills the None,
        /// LW and LSA slots. Each field is written directly into its array slot and no element is
        /// constructed first, so every slot must already hold a usable value.
        /// </summary>
        private void mInitTableElectronicLoadSeriesInfo()
        {
            try
            {
                // Indexing later uses Convert.ToInt32 of each enum value, which works only if the
                // values run from 0 to Length - 1. For example, if LSA had the value 5 while the
                // enum had three members, the write would throw IndexOutOfRangeException, which
                // the catch below reports.
                this.m_TableElectronicLoadSeriesInfo = new TABLE_ELECTRONIC_LOAD_SERIES_INFO[Enum.GetValues(typeof(ElectronicLoadSeries)).Length];
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.None)].Series = ElectronicLoadSeries.None;
                // The None series is shown as "-", whereas the None-model table labels the same
                // series "None".
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.None)].SeriesName = "-";
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.None)].SeriesImage = new PictureBox();
                // None has no image. LW and LSA take theirs from the project resources.
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.None)].SeriesImage.Image = null;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LW)].Series = ElectronicLoadSeries.LW;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LW)].SeriesName = "LW";
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LW)].SeriesImage = new PictureBox();
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LW)].SeriesImage.Image = global::OBTEVO.Properties.Resources.LW;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LSA)].Series = ElectronicLoadSeries.LSA;
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LSA)].SeriesName = "LSA";
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LSA)].SeriesImage = new PictureBox();
                this.m_TableElectronicLoadSeriesInfo[Convert.ToInt32(ElectronicLoadSeries.LSA)].SeriesImage.Image = global::OBTEVO.Properties.Resources.LSA;
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Fills only the NoneModel.None slot. It gives the series None one model with no channels,
        /// no interfaces and a single range set in which every limit is zero.
        /// </summary>
        private void mInitTableElectronicLoadNoneInfo()
        {
            try
            {
                int index;
                ElectronicLoadSeries series;
                series = ElectronicLoadSeries.None;
                // Sized by the number of NoneModel values, so adding a value to that enum adds a
                // slot that keeps its default contents unless it is assigned here.
                this.m_TableElectronicLoadNoneInfo = new TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(NoneModel)).Length];
                index = Convert.ToInt32(NoneModel.None);
                this.m_TableElectronicLoadNoneInfo[index].Series = series;
                // Model holds the integer slot index itself, so the entry records its own position
                // in the table.
                this.m_TableElectronicLoadNoneInfo[index].Model = index;
                // SeriesName here is "None" and ModelName is "-". The series table uses "-" for
                // the same series.
                this.m_TableElectronicLoadNoneInfo[index].SeriesName = "None";
                this.m_TableElectronicLoadNoneInfo[index].ModelName = "-";
                // MasterSlave and ChannelMax are both 0, and the four interface flags below are
                // all false, so the entry offers no channel and no connection type.
                this.m_TableElectronicLoadNoneInfo[index].MasterSlave = 0;
                this.m_TableElectronicLoadNoneInfo[index].ChannelMax = 0;
                this.m_TableElectronicLoadNoneInfo[index].InterfaceGPIB = false;
                this.m_TableElectronicLoadNoneInfo[index].InterfaceRS232C = false;
                this.m_TableElectronicLoadNoneInfo[index].InterfaceUSB = false;
                this.m_TableElectronicLoadNoneInfo[index].InterfaceLAN = false;
                // A one-element array, so Range[0] is the only valid index. Each element carries
                // H, M and L groups, and each group holds max, min, resolution and decimal fields
                // for voltage, current, power, resistance and ResistanceX10.
                this.m_TableElectronicLoadNoneInfo[index].Range = new ELECTRONIC_LOAD_HML[1];
                // In all three groups every Max, Min and Resolution is 0f and every Decimal field
                // is 3. The H, M and L blocks below repeat the same pattern.
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.VoltageMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.VoltageMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.VoltageResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.VoltageDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.CurrentMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.CurrentMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.CurrentResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.CurrentDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.PowerMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.PowerMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.PowerResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.PowerDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceX10Max = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceX10Min = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceX10Resolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].H.ResistanceX10Decimal = 3;
                // The M group repeats the H values exactly.
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.VoltageMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.VoltageMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.VoltageResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.VoltageDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.CurrentMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.CurrentMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.CurrentResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.CurrentDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.PowerMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.PowerMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.PowerResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.PowerDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceX10Max = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceX10Min = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceX10Resolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].M.ResistanceX10Decimal = 3;
                // The L group is the last of the three. After it, Range[0] has every numeric limit
                // at zero.
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.VoltageMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.VoltageMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.VoltageResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.VoltageDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.CurrentMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.CurrentMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.CurrentResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.CurrentDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.PowerMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.PowerMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.PowerResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.PowerDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceMax = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceMin = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceResolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceDecimal = 3;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceX10Max = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceX10Min = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceX10Resolution = 0f;
                this.m_TableElectronicLoadNoneInfo[index].Range[0].L.ResistanceX10Decimal = 3;
            }
            catch (Exception exception)
            {
                Public.MessageBoxShow(exception.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // As in the other init methods, the collection runs even after a failure, so a
                // partly built table is never left mid-assignment before control returns to the
                // constructor.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
