/* Stand-in for if_60.dll, the USB488 GPIB-USB adapter driver (USB488_*, declared in IF_60.cs):
 * the instrument at each address is the simulated one of sim.c, bus "USB" in instruments.txt.
 * Success is > 0 for DeviceOpen/Send/Receive and 0 for the others, as the callers test. */
#include "sim.c"

int USB488_DeviceOpen(int addr) { return sim_find("USB", addr) ? 1 : -1; }
int USB488_DeviceClose(int addr) { return 0; }
int USB488_SetRemote(int addr, int rMode) { return 0; }
int USB488_Send(int addr, const char *strBuf) { return sim_write("USB", addr, strBuf); }
int USB488_Receive(int addr, int cnt, char *pmsg)
{
	int n = sim_read("USB", addr, pmsg, cnt);
	if (n < 0) pmsg[0] = 0;
	return n < 0 ? 0 : n;
}
