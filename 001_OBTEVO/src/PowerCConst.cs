/*
 * Groups the enums and small data classes used for power-supply selection, measurement and
 * setting. The enums are nested without an access modifier, so they are private to PowerCConst.
 * The nested classes are public and can be used from outside. Each holder class pairs float or
 * double readings with a reference to a flag object whose Boolean fields mark voltage or current.
 */
using System;
using System.Windows.Forms;

namespace OBTEVO
{
	class PowerCConst
	{
		enum SeriesType
		{
			RMRS = 0,
			TMRS = 1, REFC = 2, SNVM = 3
		}

		enum RatedType
		{
			MAX = 0,
			MIN = 1, TYPE = 2
		}

		enum IntarfaceType
		{
			IF_mbiGPIB = 0x0000,
			IF_UART = 0x0001
		}

		enum ValueType
		{
			VALUE_INT = 0,
			VALUE_FLOAT = 1
		}

		enum TypeIndex
		{
			ELE_FREQ = 0,
			ELE_DUTY = 1, ELE_D = 2, ELE_TRIGGER = 3, ELE_CRIGGER_INPUT = 4, ELE_NISDIS = 5
		}
		enum ModelIndex
		{
			ELE_MODE = 0,
			ELE_R = 1, ELE_MR = 2, ELE_SP = 3
		}
		enum ObjIndex
		{
			ELE_ON = 0,
			ELE_OFF = 1, ELE_SET_OFF = 2, ELE_SET = 3, ELE_EOS = 4
		}
		enum UARTIndex
		{
			UART_ON = 0,
			UART_OFF = 1
		}
		enum NFType
		{
			NF_STOP = 0,
			NF_RESTART = 1
		}

		/// <summary>
		/// The values are powers of two, so they combine as bit flags: MEAS_VOLT | MEAS_CURR gives
		/// 3, and adding MEAS_POWER gives 7.
		/// </summary>
		enum ELE_MEAS
		{
			MEAS_VOLT = 0x0001,
			MEAS_CURR = 0x0002,
			MEAS_POWER = 0x0004
		}
		enum ELE_SET
		{
			SET_VOLT = 0x0001,
			SET_CURR = 0x0002
		}

		/// <summary>
		/// Meas holds a reference to a separate ChkMeas object and stays null until one is
		/// assigned. SetValue.Set works the same way.
		/// </summary>
		public class MeasValue
		{
			public Single Volt;
			public Single Current;
			public ChkMeas Meas;
		};

		public class MeasValueNisshin
		{
			public Int16 Fault;
			public Double Volt;
			public Double Current;
			public Double InPoewr;
		};

		public class SetValue
		{
			public Single Volt;
			public Single Current;
			public ChkSet Set;
		};

		public class ChkMeas
		{
			public Boolean Volt;
			public Boolean Current;
		};

		public class ChkSet
		{
			public Boolean Volt;
			public Boolean Current;
		};

		enum MeasType
		{
			VOLT = 0,
			CURR = 1, POW = 2
		}

	}
}
