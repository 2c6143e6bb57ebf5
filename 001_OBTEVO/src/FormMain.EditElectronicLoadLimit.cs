/*
 * Works out the allowed maximum, minimum, step and decimal count for the voltage, current, power
 * and resistance inputs of the discharge step editor, then writes them to those four numeric
 * fields. mSetEditElectronicloadLimit fetches one range table for the saved load series and model
 * and chooses a table row for each quantity. Voltage follows the voltage-range combo or the
 * current-range combo, depending on the series. Current and power follow the current-range combo,
 * and resistance also depends on the checked mode radio. The nested EDITSTEP_MODE and CmdArgument
 * classes supply the combo index values and the series and model numbers the branches compare
 * against. Nothing is cached between calls, so each call starts again from the saved settings and
 * the controls' present state.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using System.Management;
using static OBTEVO.Public;

namespace OBTEVO
{
	public partial class FormMain : Form
	{
		#region == Edit Step Control 제한 Range ==

		// レンジ番号はレンジコンボの並び（0:"-", 1:L, 2:M または H, 3:H）。2レンジの機種は MIN/MAX で 1/2 を指す
		private static class EDITSTEP_MODE
		{
			/// <summary>
			/// Groups the two combo-index enums used by the discharge branches. Nothing else is
			/// declared inside it.
			/// </summary>
			public static class STEP_MODE_DISCHARGE
			{
				/// <summary>
				/// MIN shares the value 1 with LOW, and MAX shares the value 2 with MEDIUM, so a
				/// test against MAX is the same test as a test against MEDIUM. The paired names let
				/// two-range branches name their indices. For example, at combo index 2 a D-series
				/// DITECH model is tested as MAX and reads the H row, while a three-range model is
				/// tested as MEDIUM and reads the M row. Because the values are shared, a switch on
				/// SelectedIndex can hold only one name of each pair, or the case labels would
				/// collide.
				/// </summary>
				public enum RANGE_CURRENT { AUTO = 0, LOW = 1, MEDIUM = 2, HIGH = 3, MIN = 1, MAX = 2 }
				/// <summary>
				/// These are the indices of the voltage-range combo. HIGH is 2 here but 3 in
				/// RANGE_CURRENT, so each enum must only be compared with its own combo. Testing
				/// the voltage combo against RANGE_CURRENT.HIGH would test index 3, which this enum
				/// has no name for.
				/// </summary>
				public enum RANGE_VOLTAGE { AUTO = 0, LOW = 1, HIGH = 2 }
			}
		}

		// 負荷シリーズ：装置画面の番号（TableElectronicLoad.ElectronicLoadSeries）に、レンジの並びで対応させる。
		// KIKUSUI_PLZ_F＝LW（電流レンジ L/H のみ）、PLZ_POWERTIP＝LSA（電圧 15V/150V、電流 L/M/H）、DITECH＝LSG/PEL3K（電流レンジは機種で L/M/H・M/H・L/H）、
		// PEL/PEL503＝PEL2002/PEL2004（L/H）。ITECH は装置画面に無い番号なので、その分岐は通らない
		private static class CmdArgument
		{
			/// <summary>
			/// Series and model numbers that the method compares with the values saved in
			/// XmlSystemInfo.ElectronicLoadInfo.
			/// </summary>
			public static class EL
			{
				/// <summary>
				/// Each constant is a series enum value cast to int, so every series test below is
				/// a plain int equality with ElectronicLoadSeries.
				/// </summary>
				public static class ELECTRONIC_LOAD_SERIES
				{
					/// <summary>
					/// As const fields these are fixed at compile time from
					/// TableElectronicLoad.ElectronicLoadSeries. A change to that enum's numbering
					/// therefore takes effect here only when this code is built again.
					/// </summary>
					public const int KIKUSUI_PLZ_F = (int)TableElectronicLoad.ElectronicLoadSeries.LW, PLZ_POWERTIP = (int)TableElectronicLoad.ElectronicLoadSeries.LSA, DITECH = (int)TableElectronicLoad.ElectronicLoadSeries.LSG;
					/// <summary>
					/// PEL and PEL503 are tested together by one branch of the method. ITECH is the
					/// literal -1 rather than a series value, so the ITECH test matches only a
					/// saved series of exactly -1.
					/// </summary>
					public const int PEL = (int)TableElectronicLoad.ElectronicLoadSeries.PEL2002, PEL503 = (int)TableElectronicLoad.ElectronicLoadSeries.PEL2004, ITECH = -1;
				}
				// DITECH の機種＝TableElectronicLoad.PEL3KModel の番号（DT3300 は標準型、DT3400 は H 型）
				public static class EL_MODEL_DT3300 { public const int EL_3075L = 1, EL_3200L = 2, EL_3300L = 3, EL_D31005 = 4, EL_D32005 = 5, EL_D31020 = 6, EL_D32020 = 7, EL_3153S = 15; }
				/// <summary>
				/// The DT3400 numbers (8 to 14 and 16) do not overlap the DT3300 numbers (1 to 7
				/// and 15). This lets constants from both classes share the case lists of the
				/// DITECH switches, which are the only place these model constants are compared.
				/// </summary>
				public static class EL_MODEL_DT3400 { public const int EL_3075D = 8, EL_3200D = 9, EL_3300D = 10, EL_D31009 = 11, EL_D32009 = 12, EL_D31040 = 13, EL_D32040 = 14, EL_3153F = 16; }
			}
		}

		/// <summary>
		/// Recomputes the allowed maximum, minimum, step and decimal places for the four discharge
		/// parameter fields: voltage, current, power and resistance. Each quantity is read from the
		/// load's range table for the selected range and then held at or below the matching
		/// configured limit in XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit. The results are
		/// applied together at the end. The method reads the current combo and radio selections, so
		/// the fields only match them if it runs again after any of those change.
		/// </summary>
		private void mSetEditElectronicloadLimit()
		{
			// Everything runs inside this try, including the four field updates. An exception from
			// the table lookup, a conversion or a field update ends the method in the catch below
			// instead of reaching the caller.
			try
			{
				// Created empty and then filled through ref by GetTableElectronicLoad. Every row
				// value read below comes from this one local copy, so the table is looked up once
				// per call.
				TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO tElectronicLoadInfo = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();

				// All sixteen results start at 0 and stay at 0 for any quantity the branches below
				// do not set. That covers ITECH, an AUTO range, a range index a series does not
				// test, a DITECH model outside the listed cases, and a resistance mode a series
				// does not handle. These zeros are still passed to mSetNumericUpDownLimit at the
				// end.
				double dblLimitVoltageMax = 0;
				double dblLimitVoltageMin = 0;
				double dblLimitVoltageInc = 0;
				int iLimitVoltageDec = 0;
				double dblLimitCurrentMax = 0;
				double dblLimitCurrentMin = 0;
				double dblLimitCurrentInc = 0;
				int iLimitCurrentDec = 0;
				double dblLimitPowerMax = 0;
				double dblLimitPowerMin = 0;
				double dblLimitPowerInc = 0;
				int iLimitPowerDec = 0;
				double dblLimitResistanceMax = 0;
				double dblLimitResistanceMin = 0;
				double dblLimitResistanceInc = 0;
				int iLimitResistanceDec = 0;

				// The lookup runs for every series, ITECH included, before any branch is chosen.
				// Every read that follows indexes Range by the saved ElectronicLoadMasterSlave
				// value, so all four quantities come from the same Range entry. Only the L, M or H
				// row within that entry varies.
				m_TableElectronicLoad.GetTableElectronicLoad(XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries, XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel, ref tElectronicLoadInfo);

				// The series tests form one if/else chain, so at most one branch runs. A saved
				// series that matches none of the five constants skips every branch, and all four
				// fields receive the zero values set above.
				if (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == CmdArgument.EL.ELECTRONIC_LOAD_SERIES.ITECH)
				{
					// Nothing
				}
				else if (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == CmdArgument.EL.ELECTRONIC_LOAD_SERIES.KIKUSUI_PLZ_F)
				{
					// For this series the voltage limits follow the current-range combo, not the
					// voltage-range one. Only LOW (the L row) and MAX (the H row) are tested. Any
					// other index, AUTO included, leaves voltage at 0.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
					{
						// Low Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMax));
						// Every table read in this method goes through decimal before becoming
						// double. For a float source, Convert.ToDecimal keeps 7 significant
						// digits, so 0.1f arrives as 0.1 rather than 0.100000001490116.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMin));
						// The resolution is later passed to mSetNumericUpDownLimit as the step
						// argument. For example, an L row with VoltageMin 0, VoltageMax 150 and
						// VoltageResolution 0.01 gives min 0, max 150 and step 0.01 before
						// clamping, and its VoltageDecimal becomes the decimal count.
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution));
						// Decimals are taken from the same range row as max, min and step, so all
						// four values describe one range.
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
					{
						// HIgh Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMax));
						// At combo index 2 this reads the H row, because MAX names the second
						// entry of a two-range list. A combo at index 3 (HIGH) matches neither
						// test in this series, so voltage stays at 0.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageDecimal;
					}
					// The configured limit can only lower the table maximum, never raise it. For
					// example, a 0 to 150 V row with a 60 V limit becomes 0 to 60.
					if (dblLimitVoltageMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						// The test uses >, so a table maximum exactly equal to the limit is kept
						// as read. The clamp also runs after AUTO, when max is still 0. A limit of
						// zero or more then leaves it at 0, and a negative limit would pull it
						// below 0.
						dblLimitVoltageMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}
					// The minimum is held to the limit as well. As long as the table row has min ≤
					// max, this keeps min ≤ max after clamping. For example, a 0.5 to 150 row with
					// a 0.3 limit becomes 0.3 to 0.3.
					if (dblLimitVoltageMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						// No lower bound is applied. A minimum below the limit is kept as read,
						// and the limit is only ever used to lower a value, never to raise one.
						dblLimitVoltageMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}

					// Current uses the same pattern as voltage: LOW picks the L row, MAX picks the
					// H row, then the values are clamped to ElectronicLimit.Current.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
					{
						// Low Range
						dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
						// For example, an L row with CurrentMax 15 and ElectronicLimit.Current 10
						// ends with max 10 after the clamp below. CurrentMin and the resolution
						// pass through unchanged as long as they are under 10.
						dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
						dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
						iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
					{
						// HIgh Range
						dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
						// At index 2 the H row is read. This is the same row voltage used above,
						// since both tests read the current-range combo rather than the
						// voltage-range combo.
						dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
						dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
						iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
					}
					// Current is capped only by ElectronicLimit.Current. The voltage and power
					// limits have no effect on it here.
					if (dblLimitCurrentMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}
					// If ElectronicLimit.Current is 0 and the row holds positive values, both max
					// and min end at 0, so the field gets a range with no width.
					if (dblLimitCurrentMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}

					// Power follows the current-range index too, so for this series voltage,
					// current, power and resistance always come from the same row.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
					{
						// Low Range
						dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
						// The clamps change only max and min. After a cap, the step and decimal
						// count still hold the row's own values, so for example a row step of 0.1
						// is kept when max is lowered from 300 to 250.
						dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
						dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
						iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
					{
						// HIgh Range
						dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
						// At index 2 power also reads the H row, matching the rows used for
						// voltage and current in this branch.
						dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
						dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
						iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
					}
					if (dblLimitPowerMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}
					// The minimum is lowered to the power limit only when the row minimum is above
					// it. This keeps min no greater than max after both clamps.
					if (dblLimitPowerMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}

					// Resistance is filled here whichever discharge mode radio is checked. This
					// branch never reads the ResistanceX10 fields or the ResistanceX10 limit.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
					{
						// Low Range
						dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
						// In this series these are the plain Resistance fields of the L row,
						// whatever the mode radios show.
						dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
						dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
						iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
					{
						// HIgh Range
						dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
						// At index 2 resistance reads the H row, so for this series all four
						// quantities share the row chosen by one combo.
						dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
						dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
						iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
					}
					// As with the other quantities, AUTO reaches this clamp with 0 and stays at 0
					// whenever the limit is zero or more.
					if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
					{
						dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
					}
					if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
					{
						dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
					}
				}
				else if (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == CmdArgument.EL.ELECTRONIC_LOAD_SERIES.PLZ_POWERTIP)
				{
					// For this series voltage has its own range combo with LOW and HIGH. Current,
					// power and resistance follow the current-range combo, where LOW, MEDIUM and
					// HIGH map to the L, M and H rows.
					if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.LOW)
					{
						// Low Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMax));
						// The voltage row here depends only on the voltage-range combo. For
						// example, voltage index 1 with current index 3 gives L-row voltage limits
						// alongside H-row current limits.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.HIGH)
					{
						// HIgh Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMax));
						// Voltage index 2 is HIGH for this combo and reads the H row. Any other
						// index, including -1 when nothing is selected, leaves voltage at 0.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageDecimal;
					}
					// Same voltage clamp as in the other series. Only the row it works on was
					// chosen by a different combo.
					if (dblLimitVoltageMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						dblLimitVoltageMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}
					if (dblLimitVoltageMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						dblLimitVoltageMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}

					// This series reads all three rows for current. MAX and MIN are not tested, so
					// those indices leave current at 0.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
					{
						// Low Range
						dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
						// Index 1 (LOW) reads the L row. MIN has the same value, but the test
						// names LOW because this series uses all three rows.
						dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
						dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
						iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
					{
						// Medium Range
						dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMax));
						// Index 2 is tested as MEDIUM and reads the M row, where the PLZ_F branch
						// above reads H for the same index.
						dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMin));
						dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution));
						iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
					{
						// HIgh Range
						dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
						// Index 3 (HIGH) reads the H row here. In the PLZ_F branch the same index
						// matches nothing and leaves 0.
						dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
						dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
						iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
					}
					// After the clamp, current max is the lower of the chosen row's CurrentMax and
					// ElectronicLimit.Current. For example, an M row of 30 with a limit of 40
					// stays at 30.
					if (dblLimitCurrentMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}
					if (dblLimitCurrentMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}

					// Power uses the same current-range index and the same three-row mapping as
					// current.
					if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
					{
						// Low Range
						dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
						// Power rows follow the same index as current, so current and power always
						// come from one row in this series.
						dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
						dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
						iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
					{
						// Medium Range
						dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMax));
						// Index 2 reads the M row for power, matching current at the same index.
						dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMin));
						dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution));
						iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
					{
						// HIgh Range
						dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
						// Index 3 reads the H row for power.
						dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
						dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
						iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
					}
					// The power max is capped by ElectronicLimit.Power, as in every other branch.
					if (dblLimitPowerMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}
					if (dblLimitPowerMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}

					// Resistance depends on which discharge mode radio is checked. CR and CVCR use
					// the plain Resistance fields and the Resistance limit. CR10 uses the
					// ResistanceX10 fields and the separate ResistanceX10 limit. If none of the
					// three is checked, resistance stays at 0.
					if (radioButtonEditStepEditModeDischargeModeCR.Checked == true)
					{
						// The current-range combo selects the resistance row as well, so
						// resistance always matches the current and power rows. The radios are
						// tested in the order CR, CR10, CVCR, and the first checked one decides
						// the fields and the limit.
						if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
						{
							// AUTO
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
						{
							// Low Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
							// Only max, min, resolution and decimals are copied. The X10 fields of
							// the same row are not read in CR mode.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
						{
							// Medium Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
							// Index 2 reads the M resistance row, matching current and power.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
						{
							// HIgh Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
							// Index 3 reads the H resistance row.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
						}
						// The plain Resistance limit applies to CR mode.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
					}
					else if (radioButtonEditStepEditModeDischargeModeCR10.Checked == true)
					{
						// CR10 uses the same index-to-row mapping as CR. Only the set of fields
						// read from the row differs.
						if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
						{
							// AUTO
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
						{
							// Low Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Max));
							// For example, a low index reads the L row's X10 max, min, resolution
							// and decimals, and passes them on unscaled.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Min));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Resolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Decimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
						{
							// Medium Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Max));
							// Index 2 reads the M row's X10 fields.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Min));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Resolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Decimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
						{
							// HIgh Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Max));
							// Index 3 reads the H row's X10 fields.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Min));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Resolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Decimal;
						}
						// CR10 is clamped against ElectronicLimit.ResistanceX10, not Resistance,
						// so CR and CR10 can have different ceilings.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10)
						{
							// A CR10 max above the X10 limit is lowered to that limit, whatever
							// the plain Resistance limit is.
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10;
						}
					}
					else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked == true)
					{
						// CVCR reads the same fields and rows as CR, so for a given combo index
						// both modes end with the same limits.
						if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
						{
							// AUTO
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
						{
							// Low Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
							// The L row's plain resistance values, as in CR mode.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
						{
							// Medium Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
						{
							// HIgh Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
						}
						// The CVCR clamp uses the plain Resistance limit, as CR does.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
					}
				}
				else if (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == CmdArgument.EL.ELECTRONIC_LOAD_SERIES.DITECH)
				{
					// DITECH voltage follows the voltage-range combo, with LOW and HIGH mapping to
					// the L and H rows.
					if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.LOW)
					{
						// Low Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMax));
						// The L row for voltage is chosen without regard to the model, unlike
						// current and power in this branch.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.HIGH)
					{
						// HIgh Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMax));
						// Index 2 of the voltage combo reads the H row for every DITECH model.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageDecimal;
					}
					// After this clamp, voltage is done for DITECH. The model switches that follow
					// affect only current, power and resistance.
					if (dblLimitVoltageMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						dblLimitVoltageMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}
					if (dblLimitVoltageMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						dblLimitVoltageMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}

					// DITECH current ranges depend on the model family. The 3075L/3200L/3300L and
					// 3075D/3200D/3300D group maps LOW, MEDIUM and HIGH to the L, M and H rows.
					// 3153S and 3153F map LOW to L and MAX to H. The D31xxx/D32xxx group maps MIN
					// to M and MAX to H and never reads the L row. Any model not listed leaves
					// current at 0 before clamping.
					switch (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
					{
						// Constants from EL_MODEL_DT3300 and EL_MODEL_DT3400 share one switch, so
						// all their values must be distinct; a duplicate value would not compile.
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3075L:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3200L:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3300L:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3075D:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3200D:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3300D:
							// For these six models, index 2 is tested as MEDIUM and reads M, and
							// index 3 reads H.
							if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
							{
								// AUTO
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
							{
								// Low Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
								// Index 1 reads the L row for this group.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
							{
								// Medium Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMax));
								// For example, a 3200L at index 2 gets the M row's current limits
								// here.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
							{
								// HIgh Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
								// Index 3 reads the H row. Only this group and the default
								// resistance branch below give index 3 a row.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
							}
							// Each case section ends with break, because a C# case section cannot
							// fall through into the next one.
							break;
						// These two models test only LOW and MAX, indices 1 and 2, so index 3
						// leaves current at 0 for them.
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3153S:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3153F:
							if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
							{
								// AUTO
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
							{
								// Low Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
								// Index 1 reads the L row for 3153S and 3153F.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
							{
								// HIgh Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
								// Index 2, tested as MAX, reads the H row. These models never read
								// the M row.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
							}
							break;
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D31005:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D32005:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D31009:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D32009:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D31020:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D32020:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D31040:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D32040:
							// Index 1 is tested as MIN and reads the M row, and index 2, tested as
							// MAX, reads the H row. For example, choosing the first range entry on
							// a D31005 gives M-row limits, not L-row ones.
							if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
							{
								// AUTO
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MIN)
							{
								// Medium Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMax));
								// The M row is the lower of the two ranges these models read.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.CurrentDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
							{
								// HIgh Range
								dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
								// Index 2 reads the H row for the D-series models.
								dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
								dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
								iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
							}
							// Index 3 matches no test in this group, so current stays at 0 for it.
							break;
					}
					// Current is clamped after the model switch, so a model outside the switch
					// stays at 0 and passes through the clamp unchanged.
					if (dblLimitCurrentMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						// This clamp runs for every DITECH model and index, including those the
						// switch left at 0.
						dblLimitCurrentMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}
					if (dblLimitCurrentMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}

					// Power uses the same model grouping and the same range-to-row mapping as
					// current. A model added to the current switch above has to be added here as
					// well, or its power limits stay at 0.
					switch (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
					{
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3075L:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3200L:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3300L:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3075D:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3200D:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3300D:
							// Power reads the same row as current for these six models at each
							// index.
							if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
							{
								// AUTO
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
							{
								// Low Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
							{
								// Medium Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
							{
								// HIgh Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
							}
							break;
						case CmdArgument.EL.EL_MODEL_DT3300.EL_3153S:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_3153F:
							// As for current, 3153S and 3153F power reads L at index 1 and H at
							// index 2.
							if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
							{
								// AUTO
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
							{
								// Low Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
							{
								// HIgh Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
							}
							break;
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D31005:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D32005:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D31009:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D32009:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D31020:
						case CmdArgument.EL.EL_MODEL_DT3300.EL_D32020:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D31040:
						case CmdArgument.EL.EL_MODEL_DT3400.EL_D32040:
							// D-series power reads M at index 1 and H at index 2, matching
							// current.
							if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
							{
								// AUTO
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MIN)
							{
								// Medium Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.PowerDecimal;
							}
							else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
							{
								// HIgh Range
								dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
								dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
								dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
								iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
							}
							break;
					}
					// This is the same clamp as for current, against ElectronicLimit.Power.
					if (dblLimitPowerMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						// Power max is capped here whether or not a switch case set it.
						dblLimitPowerMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}
					if (dblLimitPowerMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}


					// In CR mode the row is chosen through a nested model switch. Unlike current
					// and power, it has a default branch, so models that are not listed still get
					// resistance limits. AUTO leaves resistance at 0.
					if (radioButtonEditStepEditModeDischargeModeCR.Checked == true)
					{
						if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
						{
							// AUTO
						}
						else
						{
							// The model groups match those used for current. The D-series maps MIN
							// to M and MAX to H. 3153S/F map LOW to L and MAX to H. The default
							// branch maps LOW, MEDIUM and HIGH to L, M and H.
							switch (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel)
							{
								// The order of labels inside a case list does not affect which
								// section runs. The DT3400 models listed first behave the same as
								// the DT3300 ones below.
								case CmdArgument.EL.EL_MODEL_DT3400.EL_D31009:
								case CmdArgument.EL.EL_MODEL_DT3400.EL_D32009:
								case CmdArgument.EL.EL_MODEL_DT3400.EL_D31040:
								case CmdArgument.EL.EL_MODEL_DT3400.EL_D32040:
								case CmdArgument.EL.EL_MODEL_DT3300.EL_D31005:
								case CmdArgument.EL.EL_MODEL_DT3300.EL_D32005:
								case CmdArgument.EL.EL_MODEL_DT3300.EL_D31020:
								case CmdArgument.EL.EL_MODEL_DT3300.EL_D32020:
									// Index 3 is not tested for the D-series, so it leaves
									// resistance at 0 before the clamp.
									if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MIN)
									{
										// Medium Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
									}
									else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
									{
										// HIgh Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
									}
									break;
								case CmdArgument.EL.EL_MODEL_DT3300.EL_3153S:
								case CmdArgument.EL.EL_MODEL_DT3400.EL_3153F:
									// For 3153S and 3153F, index 3 also leaves resistance at 0.
									if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
									{
										// Low Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
									}
									else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MAX)
									{
										// HIgh Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
									}
									break;
								// Besides the six three-range models, this section also receives
								// any model number that appears in no case list. Such a model ends
								// with 0 current and power but L, M or H resistance limits.
								default:
									if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
									{
										// Low Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
									}
									else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
									{
										// Medium Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
									}
									else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
									{
										// HIgh Range
										dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
										dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
										dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
										iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
									}
									break;
							}
						}
						// This clamp sits outside the AUTO test, so it also runs when AUTO left
						// resistance at 0.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
					}
					else if (radioButtonEditStepEditModeDischargeModeCR10.Checked == true)
					{
						// CR10 has no model grouping. Indices 1, 2 and 3 map to L, M and H for
						// every DITECH model.
						if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
						{
							// AUTO
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
						{
							// Low Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Max));
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Min));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Resolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Decimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
						{
							// Medium Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Max));
							// Index 2 reads the M row's X10 max and min for every DITECH model.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Min));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Resolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceX10Decimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
						{
							// HIgh Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Max));
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Min));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceX10Resolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceX10Decimal;
						}
						// As in PLZ_POWERTIP, CR10 is capped by ElectronicLimit.ResistanceX10.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.ResistanceX10;
						}
					}
					else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked == true)
					{
						// CVCR uses the plain resistance fields with LOW, MEDIUM and HIGH for
						// every DITECH model, without the model grouping that CR uses.
						if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO)
						{
							// AUTO
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW)
						{
							// Low Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
							// CVCR on a D-series model reads the L row at index 1, where CR mode
							// reads M for the same index.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM)
						{
							// Medium Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMax));
							// Index 2 reads the M row in CVCR for every model.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].M.ResistanceDecimal;
						}
						else if (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH)
						{
							// HIgh Range
							dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
							// Index 3 reads the H row in CVCR for every model, including those
							// that the current and power switches leave at 0 at this index.
							dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
							dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
							iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
						}
						// The plain Resistance limit applies to CVCR here too.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
					}
					else
					{
						// Only DITECH has this fallback. When none of CR, CR10 or CVCR is checked,
						// the resistance maximum is read back from the field's own current
						// Maximum. The resistance minimum, step and decimals stay at 0.
						dblLimitResistanceMax = (double)numericUpDownEditStepEditModeDischargeParameterResistance.Maximum;
					}
				}
				else if (XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == CmdArgument.EL.ELECTRONIC_LOAD_SERIES.PEL || XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries == CmdArgument.EL.ELECTRONIC_LOAD_SERIES.PEL503)
				{
					// PEL and PEL503 share one branch. Voltage follows the voltage-range combo
					// with LOW and HIGH, as in the other series.
					if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.AUTO)
					{
						// AUTO
					}
					else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.LOW)
					{
						// Low Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMax));
						// Voltage index 1 reads the L row for both PEL and PEL503.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.VoltageDecimal;
					}
					else if (comboBoxEditStepEditModeDischargeRangeVoltage.SelectedIndex == (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_VOLTAGE.HIGH)
					{
						// HIgh Range
						dblLimitVoltageMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMax));
						// Voltage index 2 reads the H row.
						dblLimitVoltageMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageMin));
						dblLimitVoltageInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageResolution));
						iLimitVoltageDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.VoltageDecimal;
					}
					// Same voltage clamp as in the other branches.
					if (dblLimitVoltageMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						dblLimitVoltageMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}
					if (dblLimitVoltageMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage)
					{
						dblLimitVoltageMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Voltage;
					}

					// These series read only two current rows: MEDIUM and HIGH both read the H
					// row, so picking MEDIUM gives the same limits as HIGH. Any index not listed
					// leaves current at 0.
					switch (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
					{
						// A switch works here because only LOW, MEDIUM and HIGH are used as
						// labels. Adding MIN or MAX would repeat a value and fail to compile.
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO:
							// AUTO
							break;
						// Index 1 reads the L row.
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW:
							// Low Range
							dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMax));
							dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentMin));
							dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentResolution));
							iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.CurrentDecimal;
							// Any value without a case, such as -1 when nothing is selected, falls
							// out of the switch with current at 0.
							break;
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM:
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH:
							// HIgh Range
							dblLimitCurrentMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMax));
							dblLimitCurrentMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentMin));
							dblLimitCurrentInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentResolution));
							iLimitCurrentDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.CurrentDecimal;
							break;
					}
					// Current max is capped by ElectronicLimit.Current.
					if (dblLimitCurrentMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}
					if (dblLimitCurrentMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current)
					{
						dblLimitCurrentMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Current;
					}

					// Power uses the same two-row mapping as current, so MEDIUM also reads the H
					// row here.
					switch (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
					{
						// AUTO has its own empty case, so it takes the same path as an index with
						// no case.
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO:
							// AUTO
							break;
						// Index 1 reads the L row for power.
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW:
							// Low Range
							dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMax));
							dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerMin));
							dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerResolution));
							iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.PowerDecimal;
							break;
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM:
						// Index 3 reads the H row for power, and so does index 2, since it shares
						// this section.
						case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH:
							// HIgh Range
							dblLimitPowerMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMax));
							dblLimitPowerMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerMin));
							dblLimitPowerInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerResolution));
							iLimitPowerDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.PowerDecimal;
							break;
					}
					// Power max is capped by ElectronicLimit.Power.
					if (dblLimitPowerMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}
					if (dblLimitPowerMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power)
					{
						dblLimitPowerMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Power;
					}

					// Only CR and CVCR set resistance for these series. With CR10 checked or no
					// mode checked, resistance stays at 0, because there is no ResistanceX10
					// branch here.
					if (radioButtonEditStepEditModeDischargeModeCR.Checked == true)
					{
						// The current-range combo selects the resistance row in CR mode, with the
						// same mapping as current and power.
						switch (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
						{
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO:
								// AUTO
								break;
							// Index 1 reads the L row's plain resistance values.
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW:
								// Low Range
								dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
								dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
								dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
								iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
								break;
							// MEDIUM shares the H row with HIGH, matching the current and power
							// mapping above.
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM:
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH:
								// HIgh Range
								dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
								dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
								dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
								iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
								break;
						}
						// The plain Resistance limit applies to CR here.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
					}
					else if (radioButtonEditStepEditModeDischargeModeCVCR.Checked == true)
					{
						// The CVCR switch has the same cases as the CR switch, so both modes give
						// identical limits for these series.
						switch (comboBoxEditStepEditModeDischargeRangeCurrent.SelectedIndex)
						{
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.AUTO:
								// AUTO
								break;
							// Index 1 reads the L row in CVCR.
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.LOW:
								// Low Range
								dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMax));
								dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceMin));
								dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceResolution));
								iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].L.ResistanceDecimal;
								break;
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.MEDIUM:
							// Index 3, and index 2 through the shared label, read the H row in
							// CVCR.
							case (int)EDITSTEP_MODE.STEP_MODE_DISCHARGE.RANGE_CURRENT.HIGH:
								// HIgh Range
								dblLimitResistanceMax = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMax));
								dblLimitResistanceMin = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceMin));
								dblLimitResistanceInc = Convert.ToDouble(Convert.ToDecimal(tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceResolution));
								iLimitResistanceDec = tElectronicLoadInfo.Range[XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadMasterSlave].H.ResistanceDecimal;
								break;
						}
						// The CVCR clamp uses the plain Resistance limit.
						if (dblLimitResistanceMax > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMax = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
						if (dblLimitResistanceMin > XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance)
						{
							dblLimitResistanceMin = XmlSystemInfo.ElectronicLoadInfo.ElectronicLimit.Resistance;
						}
					}
				}

				// All four fields are always updated, including those whose values stayed at 0.
				// The argument order is max, min, step, decimals. Max, min and step are all
				// double, so swapping max and min would still compile and would invert the range
				// without any warning. If one call throws, the fields before it keep their new
				// limits and the fields after it keep their old ones.
				mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterVoltage, dblLimitVoltageMax, dblLimitVoltageMin, dblLimitVoltageInc, iLimitVoltageDec);
				// The current field gets its values whether or not the branch set them. If AUTO
				// was chosen, all four arguments are 0.
				mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterCurrent, dblLimitCurrentMax, dblLimitCurrentMin, dblLimitCurrentInc, iLimitCurrentDec);
				// Power is applied on its own. Nothing here relates the power limits to the
				// voltage or current limits chosen above.
				mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterPower, dblLimitPowerMax, dblLimitPowerMin, dblLimitPowerInc, iLimitPowerDec);
				// In the DITECH fallback with no mode radio checked, the max was read from this
				// same field's Maximum. This call then writes that value back together with a min,
				// step and decimal count of 0.
				mSetNumericUpDownLimit(numericUpDownEditStepEditModeDischargeParameterResistance, dblLimitResistanceMax, dblLimitResistanceMin, dblLimitResistanceInc, iLimitResistanceDec);
			}
			catch (Exception e)
			{
				// The message is the exception text followed by a newline and the declaring type
				// and method, for example "...\nOBTEVO.FormMain.mSetEditElectronicloadLimit". The
				// error is only shown to the user and is not rethrown. Any field already updated
				// before the failure keeps its new limits.
				MessageBoxShow(e.Message + "\n" + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
							  "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
			}
		}
		#endregion
	}
}
