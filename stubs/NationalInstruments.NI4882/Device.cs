// Stand-in for NationalInstruments.NI4882.Device (NI-488.2 GPIB), only the members the driver calls.
// The instrument at each primary address is the simulated one of stubs/native/sim.c (libinstsim.so,
// built by stubs/build-native.sh), listed as "GPIB <address> <model>" in instruments.txt in the
// working folder. Nothing listed at an address: Write fails as with no listener on the bus, and a
// ReadString with no reply pending waits IOTimeout and throws, as a real device times out.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace NationalInstruments.NI4882
{
	public enum TimeoutValue { T1s }

	public class Device : IDisposable
	{
		[DllImport("instsim")] static extern int sim_write(string bus, int addr, string msg);
		[DllImport("instsim")] static extern int sim_read(string bus, int addr, StringBuilder buf, int size);

		readonly int address;

		public Device(int boardNumber, byte primaryAddress) { address = primaryAddress; }
		public Device(int boardNumber, byte primaryAddress, byte secondaryAddress) : this(boardNumber, primaryAddress) { }
		public TimeoutValue IOTimeout { get; set; }
		public byte EndOfStringCharacter { get; set; }

		public void Write(string data)
		{
			if (sim_write("GPIB", address, data) < 0) throw new InvalidOperationException("GPIB: no listener at address " + address);
		}

		public string ReadString(int count)
		{
			var sb = new StringBuilder(count + 1);
			if (sim_read("GPIB", address, sb, count + 1) >= 0) return sb.ToString();
			Thread.Sleep(1000);
			throw new TimeoutException("GPIB: timeout reading address " + address);
		}

		public void Dispose() { }
	}
}
