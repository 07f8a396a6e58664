/*
 * Stand-in for the CANdo USB-CAN adapter library (CANdo.dll) and for one
 * controller (panel) on the bus, so the project's Driver runs without hardware.
 * Written from the callers (SolsaTia/src/Driver.cs, DriverDebug.cs).
 *
 * Build: gcc -shared -fPIC -O2 -o libCANdo.so CANdo.c -lpthread
 *
 * Environment, read at CANdoOpen:
 *   CANDO_PRODUCT        product id in the heartbeat (default 32, CP640C)
 *   CANDO_ADDRESS        the panel's source address (default 0x28)
 *   CANDO_VERSION        firmware "major.minor" in the heartbeat (default 99.99)
 *   CANDO_FIRMWARE_FILE  where a flashed image is written (default /tmp/cando_firmware.bin)
 *   CANDO_LOG            if set, one line per frame the tool transmits is appended
 *   CANDO_MEMORY         if set, initial content of the BDT memory (first open only):
 *                        4 bytes per address, address 0 first
 *
 * The panel answers only what it is asked and never sees its own frames; the
 * tool's frames are not looped back. Its memories last for the process.
 * The flashed image is every 256-byte block the tool sent, at block * 256;
 * the tool pads the last block with 0xFF, so the file is the firmware plus
 * 0xFF up to a multiple of 256 bytes.
 */
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>
#include <time.h>

#define CANDO_SUCCESS        0x0000
#define CANDO_NOT_FOUND      0x0004
#define CANDO_READ_ERROR     0x0020
#define CANDO_WRITE_ERROR    0x0040
#define CANDO_INVALID_HANDLE 0x2000
#define CANDO_ERROR          0x8000

#define RING_LEN   2048      /* frames in the caller's receive ring */
#define QUEUE_LEN  4096      /* frames waiting in the adapter */
#define MEM_SIZE   65536     /* BDT addresses, each holding up to 4 bytes */
#define BEAT_MS    1000      /* heartbeat period */

/* Layouts as the callers marshal them: Sequential, Pack = 4. */
#pragma pack(push, 4)
typedef struct {
	int32_t TotalNo;
	int32_t No;
	uint8_t OpenFlag;
	char Description[256];
	char SerialNo[256];
	void *Handle;
} TCANdoUSB;

typedef struct {
	uint8_t HardwareVersion;
	uint8_t SoftwareVersion;
	uint8_t Status;
	uint8_t BusState;
	int32_t TimeStamp;
	uint8_t NewFlag;
} TCANdoStatus;

typedef struct {
	uint8_t IDE;
	uint8_t RTR;
	uint32_t ID;
	uint8_t DLC;
	uint8_t Data[8];
	uint8_t BusState;
	uint32_t TimeStamp;
} TCANdoCAN;

typedef struct {
	int32_t WriteIndex;
	int32_t ReadIndex;
	uint8_t FullFlag;
} TCANdoCANBufferControl;
#pragma pack(pop)

_Static_assert(offsetof(TCANdoUSB, OpenFlag) == 8, "OpenFlag");
_Static_assert(offsetof(TCANdoUSB, Description) == 9, "Description");
_Static_assert(offsetof(TCANdoUSB, SerialNo) == 265, "SerialNo");
_Static_assert(offsetof(TCANdoUSB, Handle) == 524, "Handle");
_Static_assert(offsetof(TCANdoStatus, TimeStamp) == 4, "TimeStamp");
_Static_assert(offsetof(TCANdoStatus, NewFlag) == 8, "NewFlag");
_Static_assert(offsetof(TCANdoCAN, ID) == 4, "ID");
_Static_assert(offsetof(TCANdoCAN, DLC) == 8, "DLC");
_Static_assert(offsetof(TCANdoCAN, Data) == 9, "Data");
_Static_assert(offsetof(TCANdoCAN, BusState) == 17, "BusState");
_Static_assert(offsetof(TCANdoCAN, TimeStamp) == 20, "TimeStamp");
_Static_assert(sizeof(TCANdoCAN) == 24, "TCANdoCAN size");
_Static_assert(offsetof(TCANdoCANBufferControl, FullFlag) == 8, "FullFlag");

struct frame {
	uint32_t id;
	uint8_t dlc;
	uint8_t data[8];
	uint32_t time;
};

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* adapter */
static int is_open, is_running, mode, status_new;
static uint32_t rx1_mask, rx1_filter[2], rx2_mask, rx2_filter[4];
static struct frame queue[QUEUE_LEN];
static int queue_head, queue_count;
static char log_path[4096];

/* panel */
static unsigned product, address, ver_major, ver_minor;
static char fw_path[4096];
static uint8_t mem[MEM_SIZE][4];
static uint8_t ev_mem[256][256][4];
static int mem_loaded, beat_sent;
static uint32_t last_beat;
static uint8_t *fw_image;
static size_t fw_len;
static int fw_active, fw_block = -1;

static uint32_t now_ms(void)
{
	struct timespec ts;

	clock_gettime(CLOCK_MONOTONIC, &ts);
	return (uint32_t)(ts.tv_sec * 1000 + ts.tv_nsec / 1000000);
}

/* Each open gets a new handle, so a struct from an earlier open no longer works. */
static uintptr_t handle;

static int valid(const TCANdoUSB *usb)
{
	return usb && is_open && usb->Handle == (void *)handle;
}

static void queue_push(uint32_t id, const uint8_t *data)
{
	struct frame *f;

	if (queue_count == QUEUE_LEN)
		return;         /* adapter overrun: the frame is lost */
	f = &queue[(queue_head + queue_count++) % QUEUE_LEN];
	f->id = id;
	f->dlc = 8;
	memcpy(f->data, data, 8);
	f->time = now_ms();
}

static int accepted(uint32_t id)
{
	int i;

	for (i = 0; i < 2; i++)
		if ((id & rx1_mask) == (rx1_filter[i] & rx1_mask))
			return 1;
	for (i = 0; i < 4; i++)
		if ((id & rx2_mask) == (rx2_filter[i] & rx2_mask))
			return 1;
	return 0;
}

static void log_frame(uint32_t id, uint8_t dlc, const uint8_t *d)
{
	FILE *f;
	int i;

	if (!log_path[0] || !(f = fopen(log_path, "a")))
		return;
	fprintf(f, "%08X %u", (unsigned)id, dlc);
	for (i = 0; i < dlc; i++)
		fprintf(f, " %02X", d[i]);
	fputc('\n', f);
	fclose(f);
}

static void read_config(void)
{
	const char *s;

	/* An unset variable means its default, whatever an earlier open read. */
	product = 32;
	address = 0x28;
	ver_major = ver_minor = 99;
	snprintf(fw_path, sizeof fw_path, "%s", "/tmp/cando_firmware.bin");
	if ((s = getenv("CANDO_PRODUCT")) && *s)
		product = strtoul(s, NULL, 0) & 0xFFFF;
	if ((s = getenv("CANDO_ADDRESS")) && *s)
		address = strtoul(s, NULL, 0) & 0xFF;
	if ((s = getenv("CANDO_VERSION")) && *s)
		sscanf(s, "%u.%u", &ver_major, &ver_minor);
	if ((s = getenv("CANDO_FIRMWARE_FILE")) && *s)
		snprintf(fw_path, sizeof fw_path, "%s", s);
	s = getenv("CANDO_LOG");
	snprintf(log_path, sizeof log_path, "%s", s ? s : "");
	if (!mem_loaded && (s = getenv("CANDO_MEMORY")) && *s) {
		FILE *f = fopen(s, "rb");

		if (f) {
			if (fread(mem, 1, sizeof mem, f) == 0)
				memset(mem, 0, sizeof mem);
			fclose(f);
		}
	}
	mem_loaded = 1;
}

/* Panel: heartbeat [xx 00 idHi idLo major minor status xx]. */
static void panel_beat(void)
{
	uint8_t r[8] = { 0xFF, 0x00, product >> 8, product, ver_major, ver_minor, 0x00, 0xFF };
	uint32_t t = now_ms();

	if (beat_sent && t - last_beat < BEAT_MS)
		return;
	queue_push(0x18FFF000 | address, r);
	last_beat = t;
	beat_sent = 1;
}

/*
 * Panel: BDT read (cmd n) or write (cmd 10 + n), address Data[3] << 8 | Data[1].
 * An address names one setting of up to 4 bytes, not a byte: the CP640C table
 * puts 4-byte settings at consecutive addresses.
 */
static void panel_bdt(uint8_t src, const uint8_t *d)
{
	uint8_t r[8] = { 0 };
	unsigned addr = d[3] << 8 | d[1];
	int n, i;

	if (d[0] >= 1 && d[0] <= 4) {
		n = d[0];
		r[0] = 30 + n;
	} else if (d[0] >= 11 && d[0] <= 14) {
		n = d[0] - 10;
		for (i = 0; i < n; i++)
			mem[addr][i] = d[4 + i];
		r[0] = 20 + n;
	} else {
		return;
	}
	r[1] = d[1];
	r[2] = d[2];
	r[3] = d[3];
	for (i = 0; i < n; i++)
		r[4 + i] = mem[addr][i];
	queue_push(0x18D70000 | src << 8 | address, r);
}

/* Panel: event parameter read [01 0E ev par] or write [02 0E ev par d0..d3]. */
static void panel_event(const uint8_t *d)
{
	uint8_t r[8];
	uint8_t *v = ev_mem[d[2]][d[3]];

	if (d[1] != 0x0E)
		return;         /* [FF 02 ..] and [FF 03 ..] land here: no reply */
	if (d[0] == 0x01) {
		r[0] = 0x03;
	} else if (d[0] == 0x02) {
		memcpy(v, d + 4, 4);
		r[0] = 0x04;
	} else {
		return;
	}
	r[1] = 0x0E;
	r[2] = d[2];
	r[3] = d[3];
	memcpy(r + 4, v, 4);
	queue_push(0x18FFF000 | address, r);
}

static void write_firmware(void)
{
	char tmp[4200];
	FILE *f;

	snprintf(tmp, sizeof tmp, "%s.tmp", fw_path);
	if (!(f = fopen(tmp, "wb")))
		return;
	if (fw_len)
		fwrite(fw_image, 1, fw_len, f);
	fclose(f);
	rename(tmp, fw_path);
}

/* Panel: flash frames. Start [EF 55 00 00 00 sectors 00 FF], block [FE lo hi ..],
 * data [idx 7 bytes] (idx 0..35) and [36 4 bytes], end [FD ..]. A start with
 * [EF 55 02 06 ..] is a splash bitmap: taken but not kept. */
static void panel_flash(const uint8_t *d)
{
	size_t off, need;

	if (d[0] == 0xEF && d[1] == 0x55) {
		fw_active = d[2] == 0x00 && d[3] == 0x00;
		fw_len = 0;
		fw_block = -1;
	} else if (!fw_active) {
		return;
	} else if (d[0] == 0xFE) {
		fw_block = d[1] | d[2] << 8;
		need = (size_t)(fw_block + 1) * 256;
		if (need > fw_len) {
			uint8_t *p = realloc(fw_image, need);

			if (!p) {
				fw_active = 0;
				return;
			}
			memset(p + fw_len, 0xFF, need - fw_len);    /* erased flash */
			fw_image = p;
			fw_len = need;
		}
	} else if (d[0] <= 36 && fw_block >= 0) {
		off = (size_t)fw_block * 256 + d[0] * 7;
		memcpy(fw_image + off, d + 1, d[0] == 36 ? 4 : 7);
	} else if (d[0] == 0xFD) {
		write_firmware();
		fw_active = 0;
	}
}

/* Panel: one frame from the bus. */
static void panel_receive(uint32_t id, const uint8_t *d)
{
	uint8_t pf = id >> 16, ps = id >> 8, low = id;
	uint8_t nack[8] = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

	if (pf == 0xD7 && ps == address)
		panel_bdt(low, d);
	else if (pf == 0xFF && ps == 0xF0)
		panel_event(d);
	else if (pf == 0xFF && ps == 0xFF && low == address)
		panel_flash(d);
	else if (pf == 0xFF && ps == 0xFE && low == address && d[0] == 0x55 && d[1] == 0xAA)
		queue_push(0x18FFFD00 | address, nack);     /* no bitmap to read */
}

int CANdoOpen(TCANdoUSB *usb)
{
	if (!usb)
		return CANDO_INVALID_HANDLE;
	pthread_mutex_lock(&lock);
	read_config();
	is_open = 1;
	is_running = 0;
	mode = 0;
	queue_count = 0;
	rx1_mask = rx2_mask = 0;        /* accept everything until filters are set */
	usb->TotalNo = 1;
	usb->No = 0;
	usb->OpenFlag = 1;
	snprintf(usb->Description, sizeof usb->Description, "CANdo stand-in, panel 0x%02X", address);
	snprintf(usb->SerialNo, sizeof usb->SerialNo, "1234");
	usb->Handle = (void *)++handle;
	pthread_mutex_unlock(&lock);
	return CANDO_SUCCESS;
}

int CANdoClose(TCANdoUSB *usb)
{
	int rc = CANDO_INVALID_HANDLE;

	pthread_mutex_lock(&lock);
	if (valid(usb)) {
		is_open = 0;
		is_running = 0;
		queue_count = 0;
		usb->OpenFlag = 0;
		usb->Handle = NULL;
		rc = CANDO_SUCCESS;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

int CANdoFlushBuffers(TCANdoUSB *usb)
{
	int rc = CANDO_INVALID_HANDLE;

	pthread_mutex_lock(&lock);
	if (valid(usb)) {
		queue_count = 0;
		rc = CANDO_SUCCESS;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

int CANdoSetBaudRate(TCANdoUSB *usb, uint8_t sjw, uint8_t brp, uint8_t phseg1,
		uint8_t phseg2, uint8_t propseg, uint8_t sam)
{
	int rc;

	(void)sjw; (void)brp; (void)phseg1; (void)phseg2; (void)propseg; (void)sam;
	pthread_mutex_lock(&lock);
	rc = valid(usb) ? CANDO_SUCCESS : CANDO_INVALID_HANDLE;
	pthread_mutex_unlock(&lock);
	return rc;
}

/* Mode 0 normal, 1 listen only (no transmit), 2 loopback (frames come back, bus untouched). */
int CANdoSetMode(TCANdoUSB *usb, uint8_t m)
{
	int rc = CANDO_INVALID_HANDLE;

	pthread_mutex_lock(&lock);
	if (valid(usb)) {
		rc = m <= 2 ? CANDO_SUCCESS : CANDO_ERROR;
		if (m <= 2)
			mode = m;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

/* A frame passes when (ID & mask) == (filter & mask) for any filter of either buffer. */
int CANdoSetFilters(TCANdoUSB *usb, uint32_t rx1mask, uint8_t rx1ide1, uint32_t rx1filter1,
		uint8_t rx1ide2, uint32_t rx1filter2, uint32_t rx2mask, uint8_t rx2ide1,
		uint32_t rx2filter1, uint8_t rx2ide2, uint32_t rx2filter2, uint8_t rx2ide3,
		uint32_t rx2filter3, uint8_t rx2ide4, uint32_t rx2filter4)
{
	int rc = CANDO_INVALID_HANDLE;

	(void)rx1ide1; (void)rx1ide2; (void)rx2ide1; (void)rx2ide2; (void)rx2ide3; (void)rx2ide4;
	pthread_mutex_lock(&lock);
	if (valid(usb)) {
		rx1_mask = rx1mask;
		rx1_filter[0] = rx1filter1;
		rx1_filter[1] = rx1filter2;
		rx2_mask = rx2mask;
		rx2_filter[0] = rx2filter1;
		rx2_filter[1] = rx2filter2;
		rx2_filter[2] = rx2filter3;
		rx2_filter[3] = rx2filter4;
		rc = CANDO_SUCCESS;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

/* State 0 stop, 1 run. */
int CANdoSetState(TCANdoUSB *usb, uint8_t state)
{
	int rc = CANDO_INVALID_HANDLE;

	pthread_mutex_lock(&lock);
	if (valid(usb)) {
		if (state && !is_running)
			beat_sent = 0;  /* the panel is heard soon after start */
		is_running = state != 0;
		rc = CANDO_SUCCESS;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

/* Moves waiting frames that pass the filters into the caller's ring. */
int CANdoReceive(TCANdoUSB *usb, uint8_t *buffer, TCANdoStatus *status)
{
	TCANdoCANBufferControl *ctl;
	TCANdoCAN *slot;
	struct frame *f;
	int rc = CANDO_SUCCESS;
	unsigned w;

	pthread_mutex_lock(&lock);
	if (!valid(usb)) {
		rc = CANDO_INVALID_HANDLE;
	} else if (!is_running) {
		rc = CANDO_READ_ERROR;
	} else if (!buffer) {
		rc = CANDO_ERROR;
	} else {
		panel_beat();
		ctl = (TCANdoCANBufferControl *)(buffer + RING_LEN * sizeof(TCANdoCAN));
		w = (unsigned)ctl->WriteIndex % RING_LEN;
		while (queue_count && !ctl->FullFlag) {
			f = &queue[queue_head];
			queue_head = (queue_head + 1) % QUEUE_LEN;
			queue_count--;
			if (!accepted(f->id))
				continue;
			slot = (TCANdoCAN *)(buffer + w * sizeof(TCANdoCAN));
			slot->IDE = 1;
			slot->RTR = 0;
			slot->ID = f->id;
			slot->DLC = f->dlc;
			memcpy(slot->Data, f->data, 8);
			slot->BusState = 0;
			slot->TimeStamp = f->time;
			w = (w + 1) % RING_LEN;
			if (w == (unsigned)ctl->ReadIndex % RING_LEN)
				ctl->FullFlag = 1;
		}
		ctl->WriteIndex = w;
	}
	if (status) {
		status->HardwareVersion = 1;
		status->SoftwareVersion = 1;
		status->Status = 0;
		status->BusState = 0;
		status->TimeStamp = (int32_t)now_ms();
		status->NewFlag = status_new;
		status_new = 0;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

/* BufferNo and RepeatTime are taken but not used: every frame goes out once. */
int CANdoTransmit(TCANdoUSB *usb, uint8_t ide, uint32_t id, uint8_t rtr, uint8_t dlc,
		const uint8_t *data, uint8_t bufferno, uint8_t repeattime)
{
	uint8_t d[8] = { 0 };
	int rc = CANDO_SUCCESS;

	(void)bufferno; (void)repeattime;
	pthread_mutex_lock(&lock);
	if (!valid(usb)) {
		rc = CANDO_INVALID_HANDLE;
	} else if (!is_running || mode == 1 || dlc > 8) {
		rc = CANDO_WRITE_ERROR;
	} else {
		if (data && !rtr)
			memcpy(d, data, dlc);
		id &= ide ? 0x1FFFFFFF : 0x7FF;
		if (mode == 2) {
			queue_push(id, d);
		} else {
			log_frame(id, dlc, d);
			if (ide && !rtr)
				panel_receive(id, d);
		}
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

int CANdoRequestStatus(TCANdoUSB *usb)
{
	int rc = CANDO_INVALID_HANDLE;

	pthread_mutex_lock(&lock);
	if (valid(usb)) {
		status_new = 1;
		rc = CANDO_SUCCESS;
	}
	pthread_mutex_unlock(&lock);
	return rc;
}

int CANdoClearStatus(TCANdoUSB *usb)
{
	int rc;

	pthread_mutex_lock(&lock);
	rc = valid(usb) ? CANDO_SUCCESS : CANDO_INVALID_HANDLE;
	pthread_mutex_unlock(&lock);
	return rc;
}

void CANdoGetVersion(uint32_t *api, uint32_t *dll, uint32_t *driver)
{
	if (api)
		*api = 1;
	if (dll)
		*dll = 1;
	if (driver)
		*driver = 1;
}

/* Product id of adapter no as text; the Driver accepts "8768". */
int CANdoGetPID(uint32_t no, char *pid)
{
	if (!pid)
		return CANDO_ERROR;
	if (no != 0) {
		pid[0] = 0;
		return CANDO_NOT_FOUND;
	}
	strcpy(pid, "8768");
	return CANDO_SUCCESS;
}
