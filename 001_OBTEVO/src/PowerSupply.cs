/*
 * Declares public enums for power-supply series, set and measure modes, interfaces, ranges and
 * model lists. Most of them start at 0.
 */
namespace OBTEVO
{
	class PowerSupply
	{

		public enum PowerSeriesType
		{
			PS_PW = 0,
			PS_PS = 1, PS_PFR, PS_PHX
		}
		public enum PowerModelTypeSetType
		{
			SetOnOff = 0,
			SetOn = 1, SetOff, Port
		}
		public enum PowerModelTypeMeasType
		{
			MeasV = 0,
			MeasA = 1, MeasW
		}
		public enum PowerIF
		{
			IF_NONE = 0,
			IF_232C, IF_GPIB, IF_LAN, IF_USB
		}

		public enum PowerRangeType
		{
			Range1 = 0,
			Range2 = 1, Range3, MAX
		}

		public enum PowerSeriesPW
		{
			PW_None = 0,
			PW350A, PW350M, PW350G, PW750A, PW750M, PW750G, PW1500G, PW000
		}
		public enum PowerSeriesPS
		{
			PS_None = 0,
			PS35, PS3510, PS350, PS750, PS7510, PS1500, PS000D
		}
		/// <summary>
		/// Unlike the enums above, the explicit values here start at 1 and run to 10 with no gaps.
		/// </summary>
		public enum TablePowerSupplySeries
		{
			PSW = 1,
			PSF = 2,
			PSA = 3,
			PDSA = 4,
			PF = 5,
			PU = 6,
			PU2U = 7,
			PSU = 8,
			PHX = 9,
			TOP8F = 10
		}

	}
}
