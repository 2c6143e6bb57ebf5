/* Stand-in for IF_50.dll, the LW electronic load driver (LW_*, declared in IF_50_Api.cs): the load
 * at each address is the simulated one of sim.c, bus "LW" in instruments.txt. LW_DeviceOpen
 * returns a device id > 0 (-1 when nothing is at the address); the other calls return 0.
 * Load modes as the driver sets them: 1-2 CC, 3-4 CR, 5-6 CV, 7-10 CP, 11 short. */
#include "sim.c"

typedef struct { double Current, Voltage, Wattage; } MONITOR_DATA;

static sim_ch *lw_ch(int id, int ch)
{
	return id >= 1 && id <= sim_n ? &sim_tab[id - 1].c[ch >= 1 && ch <= 4 ? ch : 1] : NULL;
}

int LW_DeviceOpen(int Class, int BoardAdrs, int PcAdrs, int SysAdrs)
{
	sim_inst *in = sim_find("LW", PcAdrs);
	if (!in) return -1;
	in->load = 1; in->main_on = 0;
	return (int)(in - sim_tab) + 1;
}
int LW_DeviceClose(int DeviceId) { return 0; }
int LW_SetLocal(int DeviceId) { return 0; }
int LW_SetDelayFunction(int DeviceId, int Flag) { return 0; }
int LW_SetSwSelect(int DeviceId, int CH, int Flag) { return 0; }
int LW_ResetAlarm(int DeviceId) { return 0; }
int LW_GetAlarm(int DeviceId, int *Alarm) { memset(Alarm, 0, 14 * sizeof(int)); return 0; }
int LW_GetIdNumber(int DeviceId)
{
	int n = DeviceId >= 1 && DeviceId <= sim_n ? atoi(sim_tab[DeviceId - 1].model + 2) : -1;
	return n == 0 ? 1 : n;                  /* "LW75-151D" gives 75 */
}
int LW_SetMainInput(int DeviceId, int Flag)
{
	if (DeviceId < 1 || DeviceId > sim_n) return -1;
	sim_tab[DeviceId - 1].main_on = Flag;
	return 0;
}
int LW_SetInputSelect(int DeviceId, int CH, int Flag)
{
	sim_ch *c = lw_ch(DeviceId, CH);
	if (!c) return -1;
	c->on = Flag;
	return 0;
}
int LW_SetLoadMode(int DeviceId, int Preset, int CH, int Mode, int Ref)
{
	sim_ch *c = lw_ch(DeviceId, CH);
	if (!c || Mode < 1 || Mode > 11) return -1;
	strcpy(c->mode, Mode <= 2 ? "CC" : Mode <= 4 ? "CR" : Mode <= 6 ? "CV" : Mode <= 10 ? "CP" : "SH");
	return 0;
}
int LW_SetLoadValue(int DeviceId, int Preset, int CH, double Data)
{
	sim_ch *c = lw_ch(DeviceId, CH);
	if (!c) return -1;
	switch (c->mode[1]) {
	case 'R': c->r = Data; break;
	case 'V': c->v = Data; break;
	case 'P': c->p = Data; break;
	default: c->i = Data;
	}
	return 0;
}
int LW_GetMonitor(int DeviceId, int CH, MONITOR_DATA *Monitor)
{
	if (!lw_ch(DeviceId, CH)) return -1;
	sim_measure(&sim_tab[DeviceId - 1], CH >= 1 && CH <= 4 ? CH : 1, &Monitor->Voltage, &Monitor->Current);
	Monitor->Wattage = Monitor->Voltage * Monitor->Current;
	return 0;
}
