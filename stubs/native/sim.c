/* Stand-in for the instruments behind the program's links: a plain simulated power supply or
 * electronic load per bus address. It keeps what is set (voltage, current, power, resistance,
 * mode, output on/off per channel) and answers the queries the driver sends from it. Built alone
 * as libinstsim.so for the GPIB stand-in (NationalInstruments.NI4882) and included by if_50.c,
 * if_60.c and comsim.c.
 *
 * The bench is the file instruments.txt in the working folder, one instrument a line:
 *   BUS ADDRESS MODEL        BUS is GPIB, USB (if_60), LW (IF_50) or COM (comsim)
 * e.g. "GPIB 5 PSW-360L30". An address not listed has nothing behind it: writes to it fail and
 * reads time out. A MODEL beginning with L or PEL is an electronic load, any other a power supply.
 * A supply with its output on measures its set voltage and current, 0 when off; a load measures
 * SIM_SOURCE_V volts from its source and draws the set value of its mode when its input is on. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SIM_SOURCE_V 12.0

typedef struct { double v, i, p, r; int on; char mode[8]; } sim_ch;
typedef struct { char bus[8], model[64], reply[256]; int addr, load, ch, main_on; sim_ch c[5]; } sim_inst;

static sim_inst sim_tab[64];
static int sim_n;

static sim_inst *sim_find(const char *bus, int addr)
{
	char b[8], m[64], line[160];
	int a, k;
	sim_inst *in = NULL;
	FILE *f;
	for (k = 0; k < sim_n; k++)
		if (sim_tab[k].addr == addr && !strcmp(sim_tab[k].bus, bus)) return &sim_tab[k];
	if (!(f = fopen("instruments.txt", "r"))) return NULL;
	while (!in && sim_n < 64 && fgets(line, sizeof line, f))
		if (sscanf(line, "%7s %d %63s", b, &a, m) == 3 && a == addr && !strcmp(b, bus)) {
			in = &sim_tab[sim_n++];
			memset(in, 0, sizeof *in);
			strcpy(in->bus, b); strcpy(in->model, m);
			in->addr = a; in->ch = 1; in->main_on = 1;
			in->load = m[0] == 'L' || !strncmp(m, "PEL", 3);
		}
	fclose(f);
	return in;
}

static void sim_measure(sim_inst *in, int ch, double *v, double *i)
{
	sim_ch *c = &in->c[ch];
	*v = in->load ? SIM_SOURCE_V : 0; *i = 0;
	if (!c->on || !in->main_on) return;
	if (!in->load) { *v = c->v; *i = c->i; return; }
	switch (c->mode[1]) {
	case 'V': *v = c->v; *i = c->i; break;            /* CV, CVCC, CVCR */
	case 'R': *i = c->r > 0 ? *v / c->r : 0; break;   /* CR, CREX */
	case 'P': *i = c->p / *v; break;                  /* CP */
	case 'H': *v = 0; *i = c->i; break;               /* short */
	default: *i = c->i;                               /* CC */
	}
}

/* One message: parts split by ';', a ":chan N" part selects the channel, an ":A"/":B" suffix
 * names channel 1/2 for its part. "X value" sets, "X?" queries; the replies of one message are
 * joined by ';'. */
static void sim_message(sim_inst *in, const char *msg)
{
	char buf[256], head[64], val[96], *part, *arg, *end, *save, *s;
	int n, k, ch;
	double x, v, i;
	in->reply[0] = 0;
	snprintf(buf, sizeof buf, "%s", msg);
	for (part = strtok_r(buf, ";\r\n", &save); part; part = strtok_r(NULL, ";\r\n", &save)) {
		while (*part == ' ' || *part == ':') part++;
		n = strcspn(part, " \t");
		if (n == 0 || n > 63) continue;
		for (k = 0; k < n; k++) head[k] = tolower((unsigned char)part[k]);
		head[n] = 0;
		for (arg = part + n; *arg == ' ' || *arg == '\t'; arg++);
		ch = in->ch;
		if ((s = strstr(head, ":a")) || (s = strstr(head, ":b")))
			if (!s[2] || s[2] == '?' || isdigit((unsigned char)s[2])) ch = s[1] == 'a' ? 1 : 2;
		sim_measure(in, ch, &v, &i);
		if (head[n - 1] == '?') {
			if (strstr(head, "idn")) snprintf(val, sizeof val, "SIM,%s,0,1.00", in->model);
			else if (!strcmp(head, "mv?") || strstr(head, "volt")) snprintf(val, sizeof val, "%.4f", v);
			else if (!strcmp(head, "mc?") || strstr(head, "curr")) snprintf(val, sizeof val, "%.4f", i);
			else if (strstr(head, "pow")) snprintf(val, sizeof val, "%.4f", v * i);
			else if (strstr(head, "status?")) snprintf(val, sizeof val, "0,0,%.4f,%.4f", v, i);
			else if (!strncmp(head, "meas", 4) || !strncmp(head, "mesa", 4)) snprintf(val, sizeof val, "%.4f,%.4f,%.4f", v, i, v * i);
			else strcpy(val, "0");                          /* *ESR?, *STB?, FLT?, STAT:QUES:COND? */
			if (strlen(in->reply) + strlen(val) + 2 < sizeof in->reply)
				strcat(strcat(in->reply, in->reply[0] ? ";" : ""), val);
			continue;
		}
		x = strtod(arg, &end);
		if (!strcmp(head, "chan")) { if (x >= 1 && x <= 4) in->ch = (int)x; }
		else if (!strcmp(head, "mode") || ((s = strstr(head, ":mode")) && !s[5])) {
			if (toupper((unsigned char)arg[0]) == 'C') {
				for (k = 0; k < 7 && isalpha((unsigned char)arg[k]); k++) in->c[ch].mode[k] = toupper((unsigned char)arg[k]);
				in->c[ch].mode[k] = 0;
			}
		}
		else if (!strncmp(head, "out", 3) || !strncmp(head, "inp", 3) || !strncmp(head, "load", 4)) {
			if (strstr(head, "mode") || strstr(head, "short")) continue;
			in->c[ch].on = *arg ? (!strncmp(arg, "ON", 2) || !strncmp(arg, "on", 2) || (end != arg && x == 1)) : head[n - 1] == '1';
		}
		else if (end == arg) continue;                      /* ranges, OPEN, MAX, ... */
		else if (!strcmp(head, "pv")) in->c[ch].v = x;
		else if (!strcmp(head, "pc") || !strcmp(head, "amp") || strstr(head, "curr")) in->c[ch].i = x;
		else if (strstr(head, "volt")) in->c[ch].v = x;
		else if (strstr(head, "pow")) in->c[ch].p = x;
		else if (strstr(head, "res")) in->c[ch].r = x;
		else if (strstr(head, "cond")) in->c[ch].r = x > 0 ? 1 / x : 0;
	}
}

/* Returns -1 when nothing is behind bus/addr. */
int sim_write(const char *bus, int addr, const char *msg)
{
	sim_inst *in = sim_find(bus, addr);
	if (!in) return -1;
	sim_message(in, msg);
	return (int)strlen(msg);
}

/* Copies the pending reply (with "\n") into buf and returns its length, -1 when none is pending. */
int sim_read(const char *bus, int addr, char *buf, int size)
{
	sim_inst *in = sim_find(bus, addr);
	if (!in || !in->reply[0] || size < 2) return -1;
	snprintf(buf, size, "%s\n", in->reply);
	in->reply[0] = 0;
	return (int)strlen(buf);
}
