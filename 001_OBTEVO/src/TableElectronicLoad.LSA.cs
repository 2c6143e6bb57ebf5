/*
 * Fills the shared field m_TableElectronicLoadLSAInfo with the LSA-series rows of the
 * electronic-load spec table, and that field is the only state the code touches. One private
 * method builds a new array, writes a placeholder None row and then one row per model. Each row
 * holds identity fields, interface and control flags, and a Range array whose entries carry H, M
 * and L limit sets. Inside a model, entry k scales entry 0's current and power up by k + 1 and its
 * resistance down by k + 1, and each set's resistance limits chain by factors of ten into the next
 * set. Errors are reported through Public.MessageBoxShow, and a forced collection ends every call.
 */
using System;

namespace OBTEVO
{
    public partial class TableElectronicLoad : IDisposable
    {
        #region Structure

        #region Structure Element
        /// <summary>
        /// Builds the spec table for the LSA series: one row per LSAModel, each with interface and
        /// control-mode flags and a Range array of H/M/L limit sets. Every call allocates a new
        /// array and replaces m_TableElectronicLoadLSAInfo before filling it, so an earlier array
        /// held elsewhere keeps its old contents. Limits are in V, A, W and Ohm as the trailing
        /// comments mark; each Decimal field is the number of places to show.
        /// </summary>
        private void mInitTableElectronicLoadLSAInfo()
        {
            // The try covers the array allocation as well as every field write. A failure in
            // Enum.GetValues or in the allocation itself therefore also lands in the catch, and
            // the method still returns normally to its caller.
            try
            {
                // Every row, None included, gets this same series value and the SeriesName "LSA".
                ElectronicLoadSeries Series = ElectronicLoadSeries.LSA;
                // Model is an int rather than an LSAModel so it can index the array directly.
                // Convert.ToInt32 on an enum member gives its underlying integer, the same as an
                // (int) cast. Model is reassigned before each row block and every write in that
                // block goes through it, so a block moved without its own assignment would
                // overwrite the row written before it.
                int Model;

                // The array has one slot per LSAModel member and is indexed by each member's
                // integer value. The members must therefore run 0, 1, 2, … without gaps; a member
                // whose value is at or above the member count throws IndexOutOfRangeException at
                // its Model assignment below. Any member not filled in below keeps default
                // contents: null SeriesName and ModelName, a null Range, zero limits and every
                // flag false.
                m_TableElectronicLoadLSAInfo = new TABLE_ELECTRONIC_LOAD_INFO[Enum.GetValues(typeof(LSAModel)).Length];

                // The None row is filled like a real model. A lookup with LSAModel.None then gets
                // a "-" name and a one-entry Range of zero limits instead of a null Range.
                Model = Convert.ToInt32(LSAModel.None);
                // Fields are written straight into the array element, which relies on
                // TABLE_ELECTRONIC_LOAD_INFO being a value type whose elements exist as soon as
                // the array is allocated. If it were a class, every slot would start null and this
                // first write would throw NullReferenceException. The same holds for the
                // Range[..].H/M/L writes further down, which go through ELECTRONIC_LOAD_HML
                // elements in place.
                m_TableElectronicLoadLSAInfo[Model].Series = Series;
                // Model records the row's own array index, so a row read out of the table still
                // carries the LSAModel value it was stored under.
                m_TableElectronicLoadLSAInfo[Model].Model = Model;
                // SeriesName is a string literal written separately for each row and is not
                // derived from Series. Changing the series value above leaves every SeriesName
                // reading "LSA" unless each literal is edited as well.
                m_TableElectronicLoadLSAInfo[Model].SeriesName = "LSA";
                // "-" is the display name for the None row; the real models use their catalogue
                // names below.
                m_TableElectronicLoadLSAInfo[Model].ModelName = "-";

                // None has MasterSlave 0 and ChannelMax 0, and every interface and control flag is
                // false. No mode or interface is offered for it.
                m_TableElectronicLoadLSAInfo[Model].MasterSlave = 0;
                m_TableElectronicLoadLSAInfo[Model].ChannelMax = 0;
                // These false writes equal the zeroed default of a fresh struct element, so they
                // change nothing at run time. The None row still lists every interface and control
                // flag in the same order as the model rows below.
                m_TableElectronicLoadLSAInfo[Model].InterfaceGPIB = false;
                m_TableElectronicLoadLSAInfo[Model].InterfaceRS232C = false;
                m_TableElectronicLoadLSAInfo[Model].InterfaceUSB = false;
                m_TableElectronicLoadLSAInfo[Model].InterfaceLAN = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCC = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCR = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCRx10 = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCV = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCP = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCC = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCR = false;
                m_TableElectronicLoadLSAInfo[Model].ControlShort = false;
                m_TableElectronicLoadLSAInfo[Model].ControlOpen = false;
                // The single entry matches MasterSlave 0. In every row filled here Range.Length
                // equals MasterSlave + 1: 0 + 1 = 1 for None and 4 + 1 = 5 for each model below.
                m_TableElectronicLoadLSAInfo[Model].Range = new ELECTRONIC_LOAD_HML[1];

                // All None limits are zero. Only the Decimal fields are non-zero (3), so a value
                // taken from this row still formats with three places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMax = 0;
                // Each limit set is written as four fields per quantity, in the order Max, Min,
                // Resolution, Decimal. The quantities come in the order voltage, current, power,
                // resistance, resistance X10, and every block in the method keeps this order.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMin = 0;
                // Float division by this zero step gives infinity or NaN instead of throwing
                // DivideByZeroException, so any step count worked out from the None row is not a
                // finite number.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceDecimal = 3;
                // The X10 resistance fields are filled for None even though ControlCRx10 is false,
                // so every Decimal field in this entry reads 3 rather than the default 0.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Max = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Min = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Resolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Decimal = 3;

                // The None row fills M the same way as H and L, all zero with 3 decimals.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Max = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Min = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Resolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Decimal = 3;

                // After this L block, the None row's only non-zero limit fields are its fifteen
                // Decimal fields: five quantities in each of the three sets, each set to 3.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMax = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMin = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceResolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Max = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Min = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Resolution = 0;
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Decimal = 3;





                // From here each model row is filled at the index of its LSAModel member, in the
                // same field order as the None row.
                Model = Convert.ToInt32(LSAModel.LSA_165);

                m_TableElectronicLoadLSAInfo[Model].Series = Series;
                // Model holds Convert.ToInt32(LSAModel.LSA_165), so a row read out on its own can
                // be mapped back to its enum member by a cast.
                m_TableElectronicLoadLSAInfo[Model].Model = Model;
                m_TableElectronicLoadLSAInfo[Model].SeriesName = "LSA";
                // ModelName is a literal. It spells the member name LSA_165 with a hyphen in place
                // of the underscore, but nothing here derives one from the other, so renaming the
                // enum member leaves this text unchanged.
                m_TableElectronicLoadLSAInfo[Model].ModelName = "LSA-165";

                // MasterSlave 4 pairs with the five-entry Range allocated below: 4 + 1 = 5.
                m_TableElectronicLoadLSAInfo[Model].MasterSlave = 4;
                // One channel per unit for every real LSA model.
                m_TableElectronicLoadLSAInfo[Model].ChannelMax = 1;
                // GPIB, RS-232C and USB are on and LAN is off, the same for all three models.
                m_TableElectronicLoadLSAInfo[Model].InterfaceGPIB = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceRS232C = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceUSB = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceLAN = false;
                // The CC, CR and CR×10 flags are all on. CR×10 is the mode that uses the
                // ResistanceX10 limits in each range.
                m_TableElectronicLoadLSAInfo[Model].ControlCC = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCR = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCRx10 = true;
                // Plain CV is marked unsupported while the CV+CC and CV+CR combinations below are
                // on. The three flags are separate entries and are set independently.
                m_TableElectronicLoadLSAInfo[Model].ControlCV = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCP = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCC = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCR = true;
                // Short is off and Open is on, the same for all three models.
                m_TableElectronicLoadLSAInfo[Model].ControlShort = false;
                m_TableElectronicLoadLSAInfo[Model].ControlOpen = true;

                // This allocates five entries for MasterSlave 4. Entry k holds (k + 1) times entry
                // 0's current and power limits and steps, and 1/(k + 1) of its resistance limits
                // while the resistance steps grow by (k + 1). Voltage is the same in all five. H
                // CurrentMax runs 33.825, 67.65, 101.475, 135.3 and 169.125 A.
                m_TableElectronicLoadLSAInfo[Model].Range = new ELECTRONIC_LOAD_HML[5];

                // Entry 0, H: 0.1 to 153.75 V in 0.01 V steps. H voltage is identical in every
                // entry of every model.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMax = 153.75f;			//[V]
                // 0.1 V is the lower voltage bound in both H and L. Every current, power and
                // resistance minimum in the table is 0.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMin = 0.1f;				//[V]
                // 153.75 V over a 0.01 V step is 15375 steps. The L set's 15.375 V over 0.001 V is
                // also 15375, so L keeps H's step count over one tenth of the span.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageResolution = 0.01f;		//[V]
                // Three places show one digit below the 0.01 V step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageDecimal = 3;
                // 33.825 A in 0.001 A steps is 33825 steps. Later entries scale the maximum and
                // the step together, so the count stays 33825 (0.002 A × 33825 = 67.65 A).
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMax = 33.825f;			//[A]
                // Every Min in the table is written as the int literal 0, which converts
                // implicitly to the float field.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentResolution = 0.001f;	//[A] 
                // CurrentDecimal 3 matches the 0.001 A step exactly, with no spare digit. Voltage,
                // by contrast, shows one digit below its step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentDecimal = 3;
                // 169.13 W in 0.01 W steps is about 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMax = 169.13f;				//[W]
                // In every model entry, H PowerMax is about five times H CurrentMax. For example,
                // 33.825 × 5 = 169.125, written as 169.13, and for LSA-1000, 205.002 × 5 =
                // 1025.01, written as 1025.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerResolution = 0.01f;		//[W]
                // PowerDecimal 3 shows one digit beyond the two places of the 0.01 W step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerDecimal = 3;
                // In each entry ResistanceMax times ResistanceResolution comes to about 1000. Here
                // 1818.18 Ω × 0.55 Ω ≈ 1000, and the X10 pair gives 18181.8 × 0.055 ≈ 1000. The
                // X10 limits are ten times the plain ones with a tenth of the step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMax = 1818.18f;		//[Ohm]		
                // ResistanceMin is 0 in every set. Only the maxima chain from set to set; the
                // lower end of each resistance range always stays at zero.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceResolution = 0.55f;	//[Ohm]		
                // ResistanceDecimal 3 shows one place beyond the two places of the 0.55 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceDecimal = 3;
                // X10 maximum = 10 × 1818.18 = 18181.8 Ω, with a step of 0.55 / 10 = 0.055 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Max = 18181.8f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Resolution = 0.055f;	//[Ohm]		
                // Three places cover the 0.055 Ω X10 step exactly.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Decimal = 3;

                // Voltage has no M range. M voltage limits are 0 in every entry of every model,
                // and only VoltageDecimal is set.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageDecimal = 3;
                // M current is one tenth of H: 3.3825 A in 0.0001 A steps, which needs the fourth
                // place set below.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMax = 3.3825f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMin = 0;					//[A] 
                // 0.0001 A is one tenth of H's 0.001 A step, so the M set keeps the same count of
                // current steps: 3.3825 / 0.0001 = 33825.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentResolution = 0.0001f;		//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentDecimal = 4;
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMax = 16.193f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMin = 0;					//[W]	
                // The M power step of 0.001 W is one tenth of H's 0.01 W step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerResolution = 0.001f;		//[W]
                // PowerDecimal stays 3 in M, which covers the 0.001 W step with no spare digit.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerDecimal = 3;
                // M resistance starts where H's X10 limit ends (18181.8 Ω). M X10 is ten times
                // that, 181818 Ω, in 0.0055 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMax = 18181.8f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMin = 0;				//[Ohm]			
                // 18181.8 × 0.055 ≈ 1000, the same product as the H resistance pair.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceResolution = 0.055f;	//[Ohm]		
                // Three places cover the 0.055 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceDecimal = 3;
                // 181818 has no f suffix, so it is an int literal converted implicitly. It is
                // exact because it is below 2^24 (16,777,216).
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Max = 181818;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Min = 0;			//[Ohm]			
                // 0.0055 Ω is one tenth of the plain M step of 0.055 Ω, following the same X10
                // rule as H.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Resolution = 0.0055f;	//[Ohm]		
                // Four places are needed to show a 0.0055 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Decimal = 4;

                // L voltage is one tenth of H: 0.1 to 15.375 V in 0.001 V steps. Three places just
                // cover the step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMax = 15.375f;			//[V]
                // Only the voltage maximum and step are scaled down by ten. The minimum stays at
                // 0.1 V, so the L span is 15.275 V wide rather than one tenth of H's 153.65 V.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageDecimal = 3;
                // L current is one hundredth of H: 0.33825 A in 0.00001 A steps, shown with five
                // places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMax = 0.33825f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMin = 0;					//[A]
                // 0.00001f is a single-precision literal and is not exactly 1e-5. A value divided
                // by this step can land slightly off a whole number of steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentResolution = 0.00001f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentDecimal = 5;
                // L power is 1.6913 W in 0.0001 W steps, which needs four places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMax = 1.6913f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMin = 0;					//[W]
                // 0.0001 W is one hundredth of H's 0.01 W, so L keeps the H power step count:
                // 1.6913 / 0.0001 = 16913.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerResolution = 0.0001f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerDecimal = 4;
                // L resistance is 100 times H: 181818 Ω in 0.0055 Ω steps, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMax = 181818;			//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMin = 0;				//[Ohm]		
                // 181818 × 0.0055 ≈ 1000. L resistance equals the M X10 maximum, so the plain
                // resistance maxima of the three sets climb by tens: 1818.18, 18181.8, 181818.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceResolution = 0.0055f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceDecimal = 4;
                // 1818180 Ω is exact for the same reason as above (below 2^24). Its 0.00055 Ω step
                // needs five places, hence ResistanceX10Decimal 5.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Max = 1818180;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Min = 0;			//[Ohm]		
                // 0.00055 Ω is one tenth of the plain L step, and 1818180 × 0.00055 ≈ 1000, so the
                // product rule holds down to the last field of the entry.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Resolution = 0.00055f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Decimal = 5;


                // Entry 1 is twice entry 0 for current and power (67.65 A, 338.26 W). Resistance
                // is halved (1818.18 / 2 = 909.091 Ω) and its step doubled (1.1 Ω); 909.091 × 1.1
                // ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageDecimal = 3;
                // 67.65 A is 2 × 33.825 A, the H current maximum of entry 0.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentMax = 67.65f;				//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentMin = 0;					//[A] 
                // A 0.002 A step over 67.65 A keeps the 33825-step count of entry 0.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentResolution = 0.002f;		//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentDecimal = 3;
                // 338.26 W is 2 × 169.13 W. With the 0.02 W step the count stays at 16913.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerMax = 338.26f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerResolution = 0.02f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceMax = 909.091f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceResolution = 1.1f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceDecimal = 3;
                // The X10 pair follows the usual rule: 10 × 909.091 = 9090.91 Ω, with a step of
                // 1.1 / 10 = 0.11 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Max = 9090.91f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Resolution = 0.11f;	//[Ohm]		
                // Every H resistance Decimal in this entry is 3, while the steps 1.1 Ω and 0.11 Ω
                // need at most two places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageDecimal = 3;
                // M current is 6.765 A in 0.0002 A steps, four places, one tenth of H.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentMax = 6.765f;				//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentResolution = 0.0002f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentDecimal = 4;
                // 33.826 W is one tenth of H's 338.26 W, and 0.002 W is one tenth of 0.02 W, so M
                // power keeps 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerMax = 33.826f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerResolution = 0.002f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerDecimal = 3;
                // M resistance equals H's X10 maximum, 9090.91 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceMax = 9090.91f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceMin = 0;				//[Ohm]			
                // 9090.91 × 0.11 ≈ 1000, the same product as every other resistance pair in the
                // table.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceResolution = 0.11f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceDecimal = 3;
                // 90909.1 = 10 × 9090.91, with a step of 0.11 / 10 = 0.011 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Max = 90909.1f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Min = 0;			//[Ohm]			
                // The M X10 step here is 0.011 Ω, so three places are enough, where entry 0 needed
                // four for 0.0055 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Resolution = 0.011f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Decimal = 3;

                // L voltage repeats entry 0's L figures, as it does in every entry of every model.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageDecimal = 3;
                // L current is 0.6765 A in 0.00002 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentMax = 0.6765f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentResolution = 0.00002f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentDecimal = 5;
                // 3.3826 W in 0.0002 W steps is one hundredth of H, again 16913 steps, shown with
                // four places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerMax = 3.3826f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerResolution = 0.0002f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerDecimal = 4;
                // 90909.1 Ω equals the M X10 maximum. This continues the chain set up in entry 0,
                // where H X10 equals M and M X10 equals L.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceMax = 90909.1f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceResolution = 0.011f;	//[Ohm]	
                // The L resistance step here is 0.011 Ω, so three places suffice, where entry 0's
                // 0.0055 Ω step needed four.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceDecimal = 3;
                // 909091 carries an f suffix, unlike 181818 in entry 0. Both forms give the same
                // float because each value is below 2^24.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Max = 909091f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Min = 0;			//[Ohm]		
                // 0.0011 Ω is one tenth of the plain L step of 0.011 Ω, and 909091 × 0.0011 ≈
                // 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Resolution = 0.0011f;	//[Ohm]
                // The L X10 step of 0.0011 Ω needs four places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Decimal = 4;


                // Entry 2 is three times entry 0: 101.475 A and 507.39 W. Resistance is 1818.18 /
                // 3 = 606.061 Ω in 1.65 Ω steps; 606.061 × 1.65 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageDecimal = 3;
                // 101.475 A is 3 × 33.825 A.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentMax = 101.475f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentMin = 0;					//[A] 
                // 0.003 A × 33825 = 101.475 A, the same step count again.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentResolution = 0.003f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentDecimal = 3;
                // 507.39 W is 3 × 169.13 W. The 0.03 W step keeps 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerMax = 507.39f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerResolution = 0.03f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceMax = 606.061f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceResolution = 1.65f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceDecimal = 3;
                // X10 is 10 × 606.061 = 6060.61 Ω, with a step of 1.65 / 10 = 0.165 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Max = 6060.61f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Resolution = 0.165f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageDecimal = 3;
                // M current is 10.1475 A in 0.0003 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentMax = 10.1475f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentMin = 0;					//[A] 
                // 0.0003 A is one tenth of the 0.003 A H step, so 10.1475 A still spans 33825
                // steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentResolution = 0.0003f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentDecimal = 4;
                // 50.739 W and 0.003 W are one tenth of H's power maximum and step.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerMax = 50.739f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerResolution = 0.003f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerDecimal = 3;
                // M resistance of 6060.61 Ω equals this entry's H X10 maximum, and 6060.61 × 0.165
                // ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceMax = 6060.61f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceResolution = 0.165f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceDecimal = 3;
                // 60606.1 = 10 × 6060.61, with a step of 0.165 / 10 = 0.0165 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Max = 60606.1f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Resolution = 0.0165f;	//[Ohm]		
                // The M X10 step of 0.0165 Ω needs four places, where entry 1's 0.011 Ω needed
                // three.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Decimal = 4;

                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageDecimal = 3;
                // L current is 1.01475 A in 0.00003 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentMax = 1.01475f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentResolution = 0.00003f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentDecimal = 5;
                // 5.0739 W in 0.0003 W steps is one hundredth of H, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerMax = 5.0739f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerResolution = 0.0003f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerDecimal = 4;
                // L resistance of 60606.1 Ω equals the M X10 maximum.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceMax = 60606.1f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceResolution = 0.0165f;	//[Ohm]	
                // The L resistance step of 0.0165 Ω needs four places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceDecimal = 4;
                // 606061 = 10 × 60606.1 and is exact as a float because it is below 2^24. 606061 ×
                // 0.00165 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Max = 606061f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Resolution = 0.00165f;	//[Ohm]
                // The L X10 step of 0.00165 Ω needs five places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Decimal = 5;


                // Entry 3 is four times entry 0: 135.3 A and 676.52 W. Resistance is 454.545 Ω in
                // 2.2 Ω steps; 454.545 × 2.2 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageDecimal = 3;
                // 135.3 A is 4 × 33.825 A.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentMax = 135.3f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentMin = 0;					//[A] 
                // 0.004 A × 33825 = 135.3 A, so the step count holds.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentResolution = 0.004f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentDecimal = 3;
                // 676.52 W is 4 × 169.13 W, stepped at 0.04 W for 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerMax = 676.52f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerResolution = 0.04f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceMax = 454.545f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceResolution = 2.2f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceDecimal = 3;
                // 4545.45 = 10 × 454.545, with a step of 2.2 / 10 = 0.22 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Max = 4545.45f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Resolution = 0.22f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageDecimal = 3;
                // M current is 13.53 A in 0.0004 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentMax = 13.53f;				//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentMin = 0;					//[A] 
                // 0.0004 A is one tenth of H's 0.004 A step, keeping 33825 steps over 13.53 A.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentResolution = 0.0004f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentDecimal = 4;
                // 67.652 W and 0.004 W are one tenth of H's power figures.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerMax = 67.652f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerResolution = 0.004f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerDecimal = 3;
                // M resistance of 4545.45 Ω equals H X10, and 4545.45 × 0.22 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceMax = 4545.45f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceResolution = 0.22f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceDecimal = 3;
                // 45454.5 = 10 × 4545.45, in 0.022 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Max = 45454.5f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Resolution = 0.022f;	//[Ohm]		
                // The M X10 step of 0.022 Ω fits in three places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageDecimal = 3;
                // L current is 1.353 A in 0.00004 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentMax = 1.353f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentResolution = 0.00004f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentDecimal = 5;
                // 6.7652 W in 0.0004 W steps is one hundredth of H, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerMax = 6.7652f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerResolution = 0.0004f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerDecimal = 4;
                // L resistance of 45454.5 Ω equals the M X10 maximum. Three places are enough for
                // its 0.022 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceMax = 45454.5f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceResolution = 0.022f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceDecimal = 3;
                // 454545 = 10 × 45454.5 and is exact as a float. 454545 × 0.0022 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Max = 454545f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Resolution = 0.0022f;	//[Ohm]
                // The L X10 step of 0.0022 Ω needs four places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Decimal = 4;

                // Entry 4 is five times entry 0: 169.125 A and 845.65 W. Resistance is 363.636 Ω
                // in 2.75 Ω steps; 363.636 × 2.75 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageDecimal = 3;
                // 169.125 A is 5 × 33.825 A, the largest H current of LSA-165.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentMax = 169.125f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentMin = 0;					//[A] 
                // 0.005 A × 33825 = 169.125 A.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentResolution = 0.005f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentDecimal = 3;
                // 845.65 W is 5 × 169.13 W, in 0.05 W steps, which is 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerMax = 845.65f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerResolution = 0.05f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerDecimal = 3;
                // 363.636 is one fifth of 1818.18. Each entry's resistance limit is entry 0's
                // divided by k + 1.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceMax = 363.636f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceResolution = 2.75f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceDecimal = 3;
                // 3636.36 = 10 × 363.636, with a step of 0.275 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Max = 3636.36f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Resolution = 0.275f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageDecimal = 3;
                // M current is 16.9125 A in 0.0005 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentMax = 16.9125f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentMin = 0;					//[A] 
                // 0.0005 A over 16.9125 A is 33825 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentResolution = 0.0005f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentDecimal = 4;
                // 84.565 W and 0.005 W are one tenth of H's power figures.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerMax = 84.565f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerResolution = 0.005f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerDecimal = 3;
                // M resistance of 3636.36 Ω equals H X10, and 3636.36 × 0.275 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceMax = 3636.36f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceResolution = 0.275f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceDecimal = 3;
                // 36363.6 = 10 × 3636.36, in 0.0275 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Max = 36363.6f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Resolution = 0.0275f;	//[Ohm]		
                // The M X10 step of 0.0275 Ω needs four places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Decimal = 4;

                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageDecimal = 3;
                // L current is 1.69125 A in 0.00005 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentMax = 1.69125f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentResolution = 0.00005f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentDecimal = 5;
                // 8.4565 W in 0.0005 W steps is one hundredth of H, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerMax = 8.4565f;			//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerResolution = 0.0005f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerDecimal = 4;
                // L resistance of 36363.6 Ω equals the M X10 maximum.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceMax = 36363.6f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceResolution = 0.0275f;	//[Ohm]	
                // The L resistance step of 0.0275 Ω needs four places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceDecimal = 4;
                // 363636 = 10 × 36363.6, and 363636 × 0.00275 ≈ 1000. After this block, Range[0]
                // through Range[4] of the LSA-165 row are all filled.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Max = 363636f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Resolution = 0.00275f;	//[Ohm]
                // The L X10 step of 0.00275 Ω needs five places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Decimal = 5;



                // LSA-330 has the same flags, voltage limits and entry count as LSA-165. Its entry
                // k has twice LSA-165's entry k current and power (67.65 A vs 33.825 A), so its
                // entry 0 repeats LSA-165's entry 1 and its entry 1 repeats LSA-165's entry 3. The
                // blocks are separate literals: editing one leaves the other as it was.
                Model = Convert.ToInt32(LSAModel.LSA_330);

                m_TableElectronicLoadLSAInfo[Model].Series = Series;
                m_TableElectronicLoadLSAInfo[Model].Model = Model;
                m_TableElectronicLoadLSAInfo[Model].SeriesName = "LSA";
                m_TableElectronicLoadLSAInfo[Model].ModelName = "LSA-330";

                // MasterSlave 4 again pairs with five Range entries, so Range.Length is 5 for this
                // row.
                m_TableElectronicLoadLSAInfo[Model].MasterSlave = 4;
                m_TableElectronicLoadLSAInfo[Model].ChannelMax = 1;
                // The interface and control flags below carry the same values as LSA-165, one
                // literal per field. The rows share no code, so changing one model's flags does
                // not carry over to another.
                m_TableElectronicLoadLSAInfo[Model].InterfaceGPIB = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceRS232C = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceUSB = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceLAN = false;

                m_TableElectronicLoadLSAInfo[Model].ControlCC = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCR = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCRx10 = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCV = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCP = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCC = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCR = true;
                m_TableElectronicLoadLSAInfo[Model].ControlShort = false;
                m_TableElectronicLoadLSAInfo[Model].ControlOpen = true;

                // Five entries for MasterSlave 4. H current runs 67.65, 135.3, 202.95, 270.6 and
                // 338.25 A, each (k + 1) × 67.65.
                m_TableElectronicLoadLSAInfo[Model].Range = new ELECTRONIC_LOAD_HML[5];

                // Voltage limits repeat LSA-165 exactly. Only current, power and resistance differ
                // between the models.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageDecimal = 3;
                // 67.65 A in 0.002 A steps is 33825 steps, the same count as LSA-165.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMax = 67.65f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentResolution = 0.002f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentDecimal = 3;
                // 338.26 W is the H power maximum of LSA-165's entry 1, and the smallest H power
                // of this model.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMax = 338.26f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerResolution = 0.02f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerDecimal = 3;
                // 909.091 × 1.1 ≈ 1000, and the X10 pair 9090.91 × 0.11 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMax = 909.091f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceResolution = 1.1f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Max = 9090.91f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Resolution = 0.11f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageDecimal = 3;
                // M current is one tenth of H, 6.765 A in 0.0002 A steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMax = 6.765f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMin = 0;					//[A] 
                // A 0.0002 A step over 6.765 A keeps 33825 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentResolution = 0.0002f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentDecimal = 4;
                // 33.826 W and 0.002 W are one tenth of H's power figures.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMax = 33.826f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerResolution = 0.002f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerDecimal = 3;
                // M resistance of 9090.91 Ω equals H X10.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMax = 9090.91f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceResolution = 0.11f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceDecimal = 3;
                // 90909.1 = 10 × 9090.91, in 0.011 Ω steps, shown with three places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Max = 90909.1f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Resolution = 0.011f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageDecimal = 3;
                // L current is one hundredth of H, 0.6765 A in 0.00002 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMax = 0.6765f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentResolution = 0.00002f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentDecimal = 5;
                // 3.3826 W in 0.0002 W steps, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMax = 3.3826f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerResolution = 0.0002f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerDecimal = 4;
                // L resistance of 90909.1 Ω equals M X10. Its 0.011 Ω step fits in three places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMax = 90909.1f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceResolution = 0.011f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceDecimal = 3;
                // 909091 = 10 × 90909.1, with a 0.0011 Ω step shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Max = 909091f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Resolution = 0.0011f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Decimal = 4;


                // Entry 1 is twice entry 0: 135.3 A and 676.52 W. Resistance is 454.545 Ω in 2.2 Ω
                // steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageDecimal = 3;
                // 135.3 A is 2 × 67.65 A, in 0.004 A steps, which is 33825 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentMax = 135.3f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentResolution = 0.004f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentDecimal = 3;
                // 676.52 W is 2 × 338.26 W, in 0.04 W steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerMax = 676.52f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerResolution = 0.04f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceMax = 454.545f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceResolution = 2.2f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceDecimal = 3;
                // 4545.45 = 10 × 454.545, with a 0.22 Ω step. 454.545 × 2.2 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Max = 4545.45f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Resolution = 0.22f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageDecimal = 3;
                // M current is 13.53 A in 0.0004 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentMax = 13.53f;				//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentResolution = 0.0004f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentDecimal = 4;
                // 67.652 W and 0.004 W are one tenth of H's power figures.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerMax = 67.652f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerResolution = 0.004f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerDecimal = 3;
                // M resistance equals H X10, 4545.45 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceMax = 4545.45f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceResolution = 0.22f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceDecimal = 3;
                // 45454.5 in 0.022 Ω steps, shown with three places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Max = 45454.5f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Resolution = 0.022f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageDecimal = 3;
                // L current is 1.353 A in 0.00004 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentMax = 1.353f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentResolution = 0.00004f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentDecimal = 5;
                // 6.7652 W in 0.0004 W steps, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerMax = 6.7652f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerResolution = 0.0004f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerDecimal = 4;
                // L resistance of 45454.5 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceMax = 45454.5f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceResolution = 0.022f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceDecimal = 3;
                // 454545 in 0.0022 Ω steps, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Max = 454545f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Resolution = 0.0022f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Decimal = 4;

                // Entry 2 is three times entry 0: 202.95 A and 1014.78 W. Resistance is 303.03 Ω
                // in 3.3 Ω steps; 303.03 × 3.3 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageMax = 153.75f;			//[V]
                // LSA-165 has no matching entry for this one, because its entries stop at 169.125
                // A. These figures follow only the (k + 1) rule applied to this model's entry 0.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentMax = 202.95f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentMin = 0;					//[A] 
                // 0.006 A × 33825 = 202.95 A.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentResolution = 0.006f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentDecimal = 3;
                // 1014.78 W is 3 × 338.26 W. The 0.06 W step keeps 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerMax = 1014.78f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerResolution = 0.06f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceMax = 303.03f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceResolution = 3.3f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceDecimal = 3;
                // 3030.3 = 10 × 303.03, with a 0.33 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Max = 3030.3f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Resolution = 0.33f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageDecimal = 3;
                // M current is 20.295 A in 0.0006 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentMax = 20.295f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentMin = 0;					//[A] 
                // 0.0006 A over 20.295 A keeps 33825 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentResolution = 0.0006f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentDecimal = 4;
                // 101.478 W and 0.006 W are one tenth of H's power figures.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerMax = 101.478f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerResolution = 0.006f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerDecimal = 3;
                // M resistance of 3030.3 Ω equals H X10, and 3030.3 × 0.33 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceMax = 3030.3f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceResolution = 0.33f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceDecimal = 3;
                // The M X10 maximum is ten times M resistance: 3030.3 × 10 = 30303 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Max = 30303f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Resolution = 0.033f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentMax = 2.0395f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentResolution = 0.00006f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentDecimal = 5;
                // 10.1478 W in 0.0006 W steps is one hundredth of H, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerMax = 10.1478f;			//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerResolution = 0.0006f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerDecimal = 4;
                // L resistance of 30303 Ω equals M X10, in 0.033 Ω steps, shown with three places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceMax = 30303f;			//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceResolution = 0.033f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceDecimal = 3;
                // 303030 = 10 × 30303, and 303030 × 0.0033 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Max = 303030f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Resolution = 0.0033f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Decimal = 4;


                // Entry 3 is four times entry 0: 270.6 A and 1353.04 W. Resistance is 227.273 Ω in
                // 4.4 Ω steps; 227.273 × 4.4 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentMax = 270.6f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentMin = 0;					//[A] 
                // 0.008 A × 33825 = 270.6 A.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentResolution = 0.008f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentDecimal = 3;
                // 1353.04 W is 4 × 338.26 W, in 0.08 W steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerMax = 1353.04f;			//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerResolution = 0.08f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceMax = 227.273f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceResolution = 4.4f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceDecimal = 3;
                // 2272.73 = 10 × 227.273, with a 0.44 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Max = 2272.73f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Resolution = 0.44f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageDecimal = 3;
                // M current is 27.06 A in 0.0008 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentMax = 27.06f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentMin = 0;					//[A] 
                // 0.0008 A over 27.06 A keeps 33825 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentResolution = 0.0008f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentDecimal = 4;
                // 135.304 W and 0.008 W are one tenth of H's power figures.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerMax = 135.304f;			//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerResolution = 0.008f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerDecimal = 3;
                // M resistance of 2272.73 Ω equals H X10.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceMax = 2272.73f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceResolution = 0.44f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceDecimal = 3;
                // The M X10 maximum is 22727.3 Ω in 0.044 Ω steps, so three places fit.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Max = 22727.3f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Resolution = 0.044f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageDecimal = 3;
                // L current is 2.706 A, one hundredth of H's 270.6 A, in 0.00008 A steps, shown
                // with five places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentMax = 2.706f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentResolution = 0.00008f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentDecimal = 5;
                // 13.5304 W in 0.0008 W steps, shown with four places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerMax = 13.5304f;			//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerResolution = 0.0008f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerDecimal = 4;
                // L resistance of 22727.3 Ω equals M X10, in 0.044 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceMax = 22727.3f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceResolution = 0.044f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceDecimal = 3;
                // 227273 = 10 × 22727.3, and 227273 × 0.0044 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Max = 227273f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Resolution = 0.0044f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Decimal = 4;

                // Entry 4 is five times entry 0: 338.25 A and 1691.3 W. Resistance is 181.818 Ω in
                // 5.5 Ω steps; 181.818 × 5.5 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageDecimal = 3;
                // 338.25 A is 5 × 67.65 A, the largest H current of LSA-330.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentMax = 338.25f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentMin = 0;					//[A] 
                // The 0.01 A step has only two places; CurrentDecimal stays 3 as in every other H
                // entry.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentResolution = 0.01f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentDecimal = 3;
                // 1691.3 W is 5 × 338.26 W. The 0.1 W step keeps 16913 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerMax = 1691.3f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerResolution = 0.1f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceMax = 181.818f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceResolution = 5.5f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceDecimal = 3;
                // 1818.18 = 10 × 181.818, with a step of 0.55 Ω.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Max = 1818.18f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Resolution = 0.55f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageDecimal = 3;
                // M current here reaches 33.825 A in 0.001 A steps. CurrentDecimal follows the
                // step, so this M entry shows three places where the other M entries show four.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentMax = 33.825f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentResolution = 0.001f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentDecimal = 3;
                // 169.13 W in 0.01 W steps is one tenth of H, and the same as the H power of
                // LSA-165's entry 0.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerMax = 169.13f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerResolution = 0.01f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerDecimal = 3;
                // M resistance is 1818.18 Ω in 0.55 Ω steps, the same figures as LSA-165's entry 0
                // H.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceMax = 1818.18f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceResolution = 0.55f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceDecimal = 3;
                // 18181.8 = 10 × 1818.18, in 0.055 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Max = 18181.8f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Resolution = 0.055f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageDecimal = 3;
                // L current is 3.3825 A in 0.0001 A steps. Four places are enough, where the other
                // L entries of this model use five.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentMax = 3.3825f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentResolution = 0.0001f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentDecimal = 4;
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerMax = 16.913f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerMin = 0;					//[W]
                // The L power step of 0.001 W fits in three places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerResolution = 0.001f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerDecimal = 3;
                // L resistance of 18181.8 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceMax = 18181.8f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceResolution = 0.055f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceDecimal = 3;
                // The L X10 maximum is 181818 Ω in 0.0055 Ω steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Max = 181818f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Resolution = 0.0055f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Decimal = 4;



                // In LSA-1000, H power limits are whole watts, (k + 1) × 1025: 1025, 2050, 3075,
                // 4100 and 5125 W. H current per entry is (k + 1) × 205.002 A. Flags and voltage
                // limits match the other two models.
                Model = Convert.ToInt32(LSAModel.LSA_1000);

                m_TableElectronicLoadLSAInfo[Model].Series = Series;
                m_TableElectronicLoadLSAInfo[Model].Model = Model;
                m_TableElectronicLoadLSAInfo[Model].SeriesName = "LSA";
                m_TableElectronicLoadLSAInfo[Model].ModelName = "LSA-1000";

                // MasterSlave 4 again pairs with a five-entry Range.
                m_TableElectronicLoadLSAInfo[Model].MasterSlave = 4;
                // ChannelMax 1 and the flags below match the other two models value for value.
                m_TableElectronicLoadLSAInfo[Model].ChannelMax = 1;
                m_TableElectronicLoadLSAInfo[Model].InterfaceGPIB = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceRS232C = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceUSB = true;
                m_TableElectronicLoadLSAInfo[Model].InterfaceLAN = false;

                m_TableElectronicLoadLSAInfo[Model].ControlCC = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCR = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCRx10 = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCV = false;
                m_TableElectronicLoadLSAInfo[Model].ControlCP = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCC = true;
                m_TableElectronicLoadLSAInfo[Model].ControlCVCR = true;
                m_TableElectronicLoadLSAInfo[Model].ControlShort = false;
                m_TableElectronicLoadLSAInfo[Model].ControlOpen = true;

                // Five entries. Current, power and resistance scale with k + 1 as in the other
                // models; voltage does not change.
                m_TableElectronicLoadLSAInfo[Model].Range = new ELECTRONIC_LOAD_HML[5];

                // The voltage limits are the LSA-165 figures again.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.VoltageDecimal = 3;
                // 205.002 A in 0.006 A steps is about 34167 steps, not the 33825 of the two
                // smaller models.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMax = 205.002f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentMin = 0;					//[A] 
                // 0.006 A is the same step LSA-330 uses in its entry 2, but here it spans 205.002
                // A instead of 202.95 A.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentResolution = 0.006f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.CurrentDecimal = 3;
                // 1025 W in 0.1 W steps is 10250 steps. The power step here is ten times that of
                // LSA-165 entry 0 H (0.01 W).
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMax = 1025;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerResolution = 0.1f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.PowerDecimal = 3;
                // 303.03 × 3.3 ≈ 1000, the same resistance pair as LSA-330 entry 2 H.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMax = 303.03f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceResolution = 3.3f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceDecimal = 3;
                // 3030.3 = 10 × 303.03, with a 0.33 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Max = 3030.3f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Resolution = 0.33f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.VoltageDecimal = 3;
                // M current is 20.5002 A in 0.0006 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMax = 20.5002f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentMin = 0;					//[A] 
                // 0.0006 A is one tenth of the 0.006 A H step. 20.5002 / 0.0006 ≈ 34167, which
                // matches H.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentResolution = 0.0006f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.CurrentDecimal = 4;
                // M power is 102.5 W in 0.01 W steps, one tenth of H in both limit and step.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMax = 102.5f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerMin = 0;					//[W]	
                // 102.5 / 0.01 = 10250, the same power step count as H.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerResolution = 0.01f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.PowerDecimal = 3;
                // M resistance of 3030.3 Ω equals H X10.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMax = 3030.3f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceResolution = 0.33f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceDecimal = 3;
                // 30303 = 10 × 3030.3, in 0.033 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Max = 30303f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Resolution = 0.033f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.VoltageDecimal = 3;
                // L current is 2.05002 A in 0.00006 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMax = 2.05002f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentMin = 0;					//[A]
                // 0.00006 A over 2.05002 A is again about 34167 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentResolution = 0.00006f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.CurrentDecimal = 5;
                // L power is 10.25 W in 0.001 W steps. Three places cover the step, where the
                // smaller models' L power used four places for 0.0001-class steps.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMax = 10.25f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerMin = 0;					//[W]
                // 10.25 / 0.001 = 10250 steps, one hundredth of H.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerResolution = 0.001f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.PowerDecimal = 3;
                // L resistance of 30303 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMax = 30303f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceResolution = 0.033f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceDecimal = 3;
                // 303030 × 0.0033 ≈ 1000, closing the resistance chain for this entry.
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Max = 303030f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Resolution = 0.0033f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[0].L.ResistanceX10Decimal = 4;


                // Entry 1 is twice entry 0: 410.004 A and 2050 W. Resistance is 151.515 Ω in 6.6 Ω
                // steps; 151.515 × 6.6 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.VoltageDecimal = 3;
                // 410.004 A is 2 × 205.002 A.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentMax = 410.004f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentMin = 0;					//[A] 
                // 0.012 A is twice entry 0's step, keeping the same step count.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentResolution = 0.012f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.CurrentDecimal = 3;
                // 2050 is written without a suffix; the int converts to float exactly. 2050 / 0.2
                // = 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerMax = 2050;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerResolution = 0.2f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceMax = 151.515f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceResolution = 6.6f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceDecimal = 3;
                // 1515.15 = 10 × 151.515, with a 0.66 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Max = 1515.15f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Resolution = 0.66f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.VoltageDecimal = 3;
                // M current is 41.0004 A in 0.0012 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentMax = 41.0004f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentMin = 0;					//[A] 
                // 0.0012 A is one tenth of H's 0.012 A step.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentResolution = 0.0012f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.CurrentDecimal = 4;
                // M power is 205 W in 0.02 W steps, one tenth of H.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerMax = 205;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerMin = 0;					//[W]	
                // 205 / 0.02 = 10250 steps, the same count as H power.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerResolution = 0.02f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.PowerDecimal = 3;
                // M resistance of 1515.15 Ω equals H X10.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceMax = 1515.15f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceResolution = 0.66f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceDecimal = 3;
                // 15151.5 = 10 × 1515.15, in 0.066 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Max = 15151.5f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Resolution = 0.066f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.VoltageDecimal = 3;
                // L current is 4.1004 A in 0.00012 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentMax = 4.1004f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentMin = 0;					//[A]
                // 0.00012 A over 4.1004 A is about 34167 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentResolution = 0.00012f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.CurrentDecimal = 5;
                // L power is 20.5 W in 0.002 W steps, three places.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerMax = 20.5f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerResolution = 0.002f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.PowerDecimal = 3;
                // L resistance of 15151.5 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceMax = 15151.5f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceResolution = 0.066f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceDecimal = 3;
                // 151515 = 10 × 15151.5, and 151515 × 0.0066 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Max = 151515f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Resolution = 0.0066f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[1].L.ResistanceX10Decimal = 4;

                // Entry 2 is three times entry 0: 615.006 A and 3075 W. Resistance is 101.01 Ω in
                // 9.9 Ω steps; 101.01 × 9.9 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.VoltageDecimal = 3;
                // 615.006 A is 3 × 205.002 A, in 0.018 A steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentMax = 615.006f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentResolution = 0.018f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.CurrentDecimal = 3;
                // 3075 W in 0.3 W steps is 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerMax = 3075;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerResolution = 0.3f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceMax = 101.01f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceResolution = 9.9f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceDecimal = 3;
                // 1010.1 = 10 × 101.01, with a 0.99 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Max = 1010.1f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Resolution = 0.99f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.VoltageDecimal = 3;
                // M current is 61.5006 A in 0.0018 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentMax = 61.5006f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentMin = 0;					//[A] 
                // 0.0018 A is one tenth of the 0.018 A H step.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentResolution = 0.0018f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.CurrentDecimal = 4;
                // M power is 307.5 W in 0.03 W steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerMax = 307.5f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerResolution = 0.03f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.PowerDecimal = 3;
                // M resistance of 1010.1 Ω equals H X10.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceMax = 1010.1f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceResolution = 0.99f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceDecimal = 3;
                // 10101 = 10 × 1010.1, in 0.099 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Max = 10101f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Resolution = 0.099f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.VoltageDecimal = 3;
                // L current is 6.15006 A in 0.00018 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentMax = 6.15006f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentResolution = 0.00018f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.CurrentDecimal = 5;
                // L power is 30.75 W in 0.003 W steps, three places.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerMax = 30.75f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerMin = 0;					//[W]
                // 30.75 / 0.003 = 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerResolution = 0.003f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.PowerDecimal = 3;
                // L resistance of 10101 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceMax = 10101f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceResolution = 0.099f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceDecimal = 3;
                // 101010 = 10 × 10101, and 101010 × 0.0099 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Max = 101010f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Resolution = 0.0099f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[2].L.ResistanceX10Decimal = 4;


                // Entry 3 is four times entry 0: 820.008 A and 4100 W. Resistance is 75.7576 Ω in
                // 13.2 Ω steps; 75.7576 × 13.2 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.VoltageDecimal = 3;
                // 820.008 A is 4 × 205.002 A, in 0.024 A steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentMax = 820.008f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentResolution = 0.024f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.CurrentDecimal = 3;
                // 4100 W in 0.4 W steps is 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerMax = 4100;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerResolution = 0.4f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceMax = 75.7576f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceResolution = 13.2f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceDecimal = 4;
                // 757.576 = 10 × 75.7576, with a 1.32 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Max = 757.576f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Resolution = 1.32f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.VoltageDecimal = 3;
                // M current is 82.008 A in 0.0024 A steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentMax = 82.008f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentMin = 0;					//[A] 
                // 0.0024 A is one tenth of H's 0.024 A step.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentResolution = 0.0024f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.CurrentDecimal = 4;
                // M power is 410 W in 0.04 W steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerMax = 410f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerMin = 0;					//[W]	
                // 410 / 0.04 = 10250 steps, the same count as H power.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerResolution = 0.04f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.PowerDecimal = 3;
                // M resistance of 757.576 Ω equals H X10.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceMax = 757.576f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceResolution = 1.32f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceDecimal = 3;
                // 7575.76 = 10 × 757.576, in 0.132 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Max = 7575.76f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Resolution = 0.132f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].M.ResistanceX10Decimal = 3;
                // The L set of entry 3 starts here. Its voltage repeats the L figures of entry 0.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.VoltageDecimal = 3;
                // L current is 8.20008 A in 0.00024 A steps, five places.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentMax = 8.20008f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentResolution = 0.00024f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.CurrentDecimal = 5;
                // L power is 41 W in 0.004 W steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerMax = 41f;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerMin = 0;					//[W]
                // 41 / 0.004 = 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerResolution = 0.004f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.PowerDecimal = 3;
                // L resistance of 7575.76 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceMax = 7575.76f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceResolution = 0.132f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceDecimal = 3;
                // 75757.6 = 10 × 7575.76, and 75757.6 × 0.0132 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Max = 75757.6f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Resolution = 0.0132f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[3].L.ResistanceX10Decimal = 4;

                // Entry 4 is five times entry 0: 1025.01 A and 5125 W. Resistance is 60.6061 Ω in
                // 16.5 Ω steps; 60.6061 × 16.5 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageMax = 153.75f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageResolution = 0.01f;		//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.VoltageDecimal = 3;
                // 1025.01 A is 5 × 205.002 A, the largest current anywhere in this table.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentMax = 1025.01f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentMin = 0;					//[A] 
                // 0.03 A is five times entry 0's 0.006 A step.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentResolution = 0.03f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.CurrentDecimal = 3;
                // 5125 W in 0.5 W steps is 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerMax = 5125;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerResolution = 0.5f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.PowerDecimal = 3;
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceMax = 60.6061f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceResolution = 16.5f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceDecimal = 4;
                // 606.061 = 10 × 60.6061, with a 1.65 Ω step.
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Max = 606.061f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Resolution = 1.65f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].H.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageMax = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageMin = 0;					//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageResolution = 0;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.VoltageDecimal = 3;
                // M current is 102.51 A in 0.003 A steps. A three-place step gets CurrentDecimal 3
                // here, as in LSA-330's last M entry.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentMax = 102.51f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentMin = 0;					//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentResolution = 0.003f;	//[A] 
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.CurrentDecimal = 3;
                // M power is 512.5 W in 0.05 W steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerMax = 512.5f;				//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerMin = 0;					//[W]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerResolution = 0.05f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.PowerDecimal = 3;
                // M resistance of 606.061 Ω equals H X10, and 606.061 × 1.65 ≈ 1000.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceMax = 606.061f;		//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceMin = 0;				//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceResolution = 1.65f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceDecimal = 3;
                // 6060.61 = 10 × 606.061, in 0.165 Ω steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Max = 6060.61f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Min = 0;			//[Ohm]			
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Resolution = 0.165f;	//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].M.ResistanceX10Decimal = 3;

                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageMax = 15.375f;			//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageMin = 0.1f;				//[V]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageResolution = 0.001f;		//[V]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.VoltageDecimal = 3;
                // L current is 10.2501 A in 0.0003 A steps. Four places are enough here, where the
                // earlier L entries of this model use five.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentMax = 10.2501f;			//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentMin = 0;					//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentResolution = 0.0003f;	//[A]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.CurrentDecimal = 4;
                // L power is 51.25 W in 0.005 W steps, three places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerMax = 51.25f;				//[W]
                // 51.25 / 0.005 = 10250 steps.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerMin = 0;					//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerResolution = 0.005f;		//[W]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.PowerDecimal = 3;
                // L resistance of 6060.61 Ω equals M X10.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceMax = 6060.61f;		//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceMin = 0;				//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceResolution = 0.165f;	//[Ohm]	
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceDecimal = 3;
                // The L X10 maximum is ten times L resistance: 6060.61 × 10 = 60606.1 Ω in 0.0165
                // Ω steps, four places.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Max = 60606.1f;	//[Ohm]
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Min = 0;			//[Ohm]		
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Resolution = 0.0165f;	//[Ohm]
                // This is the last write in the try. Reaching it means all four rows, None and the
                // three models, are complete before the finally block runs.
                m_TableElectronicLoadLSAInfo[Model].Range[4].L.ResistanceX10Decimal = 4;
            }
            catch (Exception ex)
            {
                // The exception is shown and not rethrown, so the caller carries on with whatever
                // was filled before the failing line. The array is assigned before any row is
                // written, so a failure partway leaves the later rows at their defaults (null
                // names, null Range). The caption is the class's full name plus the method name,
                // taken by reflection at run time, so it follows a rename.
                Public.MessageBoxShow(ex.Message, System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "." +
                    System.Reflection.MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // This runs after both the filled and the failed path. It forces a full collection
                // and adds a pause to every call. The new table stays reachable through
                // m_TableElectronicLoadLSAInfo, so this collection does not free it.
                GC.Collect();
                // Blocks the calling thread until every finalizer queued by the collection above
                // has run.
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion

        #endregion
    }
}
