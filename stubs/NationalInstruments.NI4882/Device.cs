// Stand-in for NationalInstruments.NI4882.Device (NI-488.2 GPIB). Skeleton; the driver work fills it in.
using System;

namespace NationalInstruments.NI4882
{
	public enum TimeoutValue { None, T1s }

	public class Device : IDisposable
	{
		public Device(int boardNumber, byte primaryAddress) { }
		public Device(int boardNumber, byte primaryAddress, byte secondaryAddress) { }
		public TimeoutValue IOTimeout { get; set; }
		public byte EndOfStringCharacter { get; set; }
		public void Write(string data) { }
		public string ReadString(int count) { return ""; }
		public void Dispose() { }
	}
}
