/* Stand-in for controlcan.dll, the ZLG USB-CAN adapter driver (VCI_*, declared in CANBUS/ZLGCAN.cs):
 * a loopback bus. Each device index 0..7 has 4 channels; a frame transmitted on a started channel
 * is queued (time-stamped, 0.1 ms since open) to be received on that same channel. Only the calls
 * the program makes are here. Success is 1, failure 0, as the callers test. Listen-only mode
 * (Mode != 0) cannot transmit. Acceptance filtering is not simulated: every frame is received.
 * Error codes of VCI_ReadErrInfo are this stand-in's own: 1 not open/initialised/started,
 * 2 listen-only, 3 receive queue full. */
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef struct { uint32_t AccCode, AccMask, Reserved; uint8_t Filter, Timing0, Timing1, Mode; } VCI_INIT_CONFIG;
typedef struct {
	uint32_t ID, TimeStamp;
	uint8_t TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen, Data[8], Reserved[3];
} VCI_CAN_OBJ;
typedef struct { uint32_t ErrCode; uint8_t Passive_ErrData1, Passive_ErrData2, Passive_ErrData3, ArLost_ErrData; } VCI_ERR_INFO;
typedef struct {
	uint8_t ErrInterrupt, regMode, regStatus, regALCapture, regECCapture, regEWLimit, regRECounter, regTECounter;
	uint8_t Reserved[4];
} VCI_CAN_STATUS;

#define QLEN 2048
typedef struct { int init, started; uint32_t err; VCI_INIT_CONFIG cfg; VCI_CAN_OBJ q[QLEN]; int head, n; } chan;
typedef struct { int open; uint32_t type; struct timespec t0; chan c[4]; } device;
static device dev[8];
static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;

static device *find(uint32_t type, uint32_t ind)
{
	return ind < 8 && dev[ind].open && dev[ind].type == type ? &dev[ind] : NULL;
}
static chan *ch(uint32_t type, uint32_t ind, uint32_t can)
{
	device *d = find(type, ind);
	return d && can < 4 ? &d->c[can] : NULL;
}

uint32_t VCI_OpenDevice(uint32_t type, uint32_t ind, uint32_t reserved)
{
	if (ind >= 8) return 0;
	pthread_mutex_lock(&mx);
	if (!dev[ind].open) {
		memset(&dev[ind], 0, sizeof dev[ind]);
		dev[ind].open = 1; dev[ind].type = type;
		clock_gettime(CLOCK_MONOTONIC, &dev[ind].t0);
	}
	uint32_t r = dev[ind].type == type;
	pthread_mutex_unlock(&mx);
	return r;
}
uint32_t VCI_CloseDevice(uint32_t type, uint32_t ind)
{
	pthread_mutex_lock(&mx);
	device *d = find(type, ind);
	if (d) d->open = 0;
	pthread_mutex_unlock(&mx);
	return d != NULL;
}
uint32_t VCI_InitCAN(uint32_t type, uint32_t ind, uint32_t can, VCI_INIT_CONFIG *cfg)
{
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	if (c) { memset(c, 0, sizeof *c); c->cfg = *cfg; c->init = 1; }
	pthread_mutex_unlock(&mx);
	return c != NULL;
}
static uint32_t set_started(uint32_t type, uint32_t ind, uint32_t can, int on)
{
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	int ok = c && c->init;
	if (ok) c->started = on; else if (c) c->err = 1;
	pthread_mutex_unlock(&mx);
	return ok;
}
uint32_t VCI_StartCAN(uint32_t type, uint32_t ind, uint32_t can) { return set_started(type, ind, can, 1); }
uint32_t VCI_ResetCAN(uint32_t type, uint32_t ind, uint32_t can) { return set_started(type, ind, can, 0); }
uint32_t VCI_ClearBuffer(uint32_t type, uint32_t ind, uint32_t can)
{
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	if (c) c->n = 0;
	pthread_mutex_unlock(&mx);
	return c != NULL;
}
uint32_t VCI_GetReceiveNum(uint32_t type, uint32_t ind, uint32_t can)
{
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	uint32_t n = c ? c->n : 0;
	pthread_mutex_unlock(&mx);
	return n;
}
uint32_t VCI_Transmit(uint32_t type, uint32_t ind, uint32_t can, VCI_CAN_OBJ *obj, uint32_t len)
{
	uint32_t i = 0;
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	if (!c || !c->started) { if (c) c->err = 1; }
	else if (c->cfg.Mode != 0) c->err = 2;
	else for (; i < len; i++) {
		if (c->n == QLEN) { c->err = 3; break; }
		VCI_CAN_OBJ *f = &c->q[(c->head + c->n++) % QLEN];
		*f = obj[i];
		if (f->DataLen > 8) f->DataLen = 8;
		device *d = find(type, ind);
		f->TimeStamp = (uint32_t)((t.tv_sec - d->t0.tv_sec) * 10000 + (t.tv_nsec - d->t0.tv_nsec) / 100000);
		f->TimeFlag = 1;
	}
	pthread_mutex_unlock(&mx);
	return i;
}
uint32_t VCI_Receive(uint32_t type, uint32_t ind, uint32_t can, VCI_CAN_OBJ *buf, uint32_t len, int32_t wait)
{
	uint32_t i = 0;
	for (int waited = 0;; waited++) {
		pthread_mutex_lock(&mx);
		chan *c = ch(type, ind, can);
		for (; c && i < len && c->n > 0; i++, c->n--, c->head = (c->head + 1) % QLEN) buf[i] = c->q[c->head];
		pthread_mutex_unlock(&mx);
		if (i > 0 || !c || waited >= wait) return i;
		usleep(1000);
	}
}
uint32_t VCI_ReadErrInfo(uint32_t type, uint32_t ind, uint32_t can, VCI_ERR_INFO *e)
{
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	memset(e, 0, sizeof *e);
	if (c) { e->ErrCode = c->err; c->err = 0; }
	pthread_mutex_unlock(&mx);
	return c != NULL;
}
uint32_t VCI_ReadCANStatus(uint32_t type, uint32_t ind, uint32_t can, VCI_CAN_STATUS *s)
{
	pthread_mutex_lock(&mx);
	chan *c = ch(type, ind, can);
	memset(s, 0, sizeof *s);
	if (c) s->regMode = c->cfg.Mode;
	pthread_mutex_unlock(&mx);
	return c != NULL;
}
