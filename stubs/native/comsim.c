/* Stand-in for the instruments on RS-232C: for every "COM n MODEL" line of instruments.txt it opens
 * a pseudo terminal, links it as COMn in the working folder (the path SerialPort opens for port
 * "COMn" under Mono) and answers each line sent to it from the simulated instrument of sim.c.
 * Start it in the program's working folder and leave it running; the program then runs with
 * LD_PRELOAD=<folder>/libptyfix.so (see ptyfix.c). */
#define _GNU_SOURCE
#include "sim.c"
#include <fcntl.h>
#include <poll.h>
#include <termios.h>
#include <unistd.h>

int main(void)
{
	struct pollfd p[32];
	struct termios t;
	char line[32][256], l[160], b[8], m[64], name[16], in[256], out[256];
	int addr[32], len[32], n = 0, k, j, r, a, fd;
	FILE *f = fopen("instruments.txt", "r");
	while (f && n < 32 && fgets(l, sizeof l, f)) {
		if (sscanf(l, "%7s %d %63s", b, &a, m) != 3 || strcmp(b, "COM")) continue;
		if ((fd = posix_openpt(O_RDWR | O_NOCTTY)) < 0 || grantpt(fd) || unlockpt(fd)) return 1;
		r = open(ptsname(fd), O_RDWR | O_NOCTTY);      /* held open: the port outlives the program's Close */
		tcgetattr(r, &t); cfmakeraw(&t); tcsetattr(r, TCSANOW, &t);
		snprintf(name, sizeof name, "COM%d", a);
		unlink(name);
		if (symlink(ptsname(fd), name)) return 1;
		printf("%s -> %s (%s)\n", name, ptsname(fd), m);
		p[n].fd = fd; p[n].events = POLLIN; addr[n] = a; len[n] = 0; n++;
	}
	if (f) fclose(f);
	fflush(stdout);
	while (n > 0 && poll(p, n, -1) > 0)
		for (k = 0; k < n; k++) {
			if (!(p[k].revents & POLLIN) || (r = read(p[k].fd, in, sizeof in)) <= 0) continue;
			for (j = 0; j < r; j++)
				if (in[j] != '\r' && in[j] != '\n') { if (len[k] < 255) line[k][len[k]++] = in[j]; }
				else if (len[k] > 0) {
					line[k][len[k]] = 0; len[k] = 0;
					sim_write("COM", addr[k], line[k]);
					if (sim_read("COM", addr[k], out, sizeof out) > 0) write(p[k].fd, out, strlen(out));
				}
		}
	return 0;
}
