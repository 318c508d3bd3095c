/*
 * Stand-in for ITCScan2.DLL, the handheld device's scanner driver.
 *
 * No scanner device or driver exists on this machine. This file gives the
 * ITCSCAN_ functions that Intermec.DataCollection2 calls (src/DllImportWrapper.cs)
 * a plain device to talk to:
 * - the scanner's input is the text file named by ITCSCAN_LABELS, read from its
 *   start at Open and followed as lines are appended; one line is one trigger pull:
 *   "ID NAME DATA" is a decoded label, an empty line a pull that read nothing;
 * - one port per source (Internal, External, Camera);
 * - settings, filter grid, viewfinder attributes and keypad buttons are kept in memory;
 * - trigger, LEDs and post-read are shown with one line on stderr.
 *
 * Build: gcc -shared -fPIC -o ITCScan2.DLL ITCScan2.c -lpthread
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MSG_BARCODEDATA_READ 1
#define MSG_BARCODEDATA_ERROR 2
#define MSG_SCANNER_NOTIFY 3

#define E_INVALID_HANDLE -21
#define E_BUFFEROVERRUN -6
#define E_SMALLBUFFER -1056702437
#define E_INVALID_PORT -1050673150
#define E_INVALID_ATTRIBUTE -1050673149
#define E_INVALID_PARAM -1050673141

#define MAX_HANDLES 8
#define MAX_QUEUE 64
#define MAX_MESSAGES 64
#define MAX_LABEL 8192
#define MAX_SETTINGS 1024
#define MAX_SETTING_BYTES 200	/* ReadConfigInfoString reads into 200 bytes */
#define MAX_TEXT 256
#define NUM_PORTS 3
#define NUM_ATTRIBUTES 32
#define NUM_BUTTONS 8

typedef uint16_t wchar16;

struct port {
	const char *source;
	const char *name;
	char deviceType[MAX_TEXT];
	int state;
};

struct message {
	int id;
	int port;
	int symbologyId;
	char symbologyName[64];
	int length;
	unsigned char data[MAX_LABEL];
	int portState;
};

struct handle {
	int id;
	int ports;		/* bit i set: sees port i */
	unsigned int bufferSize;
	long labelOffset;
	int queue[MAX_QUEUE];
	int queueHead, queueCount;
	wchar16 filterGrid[MAX_TEXT];
	int noBarcodeReadEvent;
};

struct setting {
	int length;
	unsigned char bytes[MAX_SETTING_BYTES];
};

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;
static struct handle handles[MAX_HANDLES];
static int nextHandleId = 1;
static struct message messages[MAX_MESSAGES];
static int nextMessageId = 1;
static struct setting settings[MAX_SETTINGS];
static wchar16 viewFinder[NUM_ATTRIBUTES][MAX_TEXT];
static int buttonActions[NUM_BUTTONS];
static const char *stateNames[] = { "", "Disabled", "Enabled", "Inoperative" };
static struct port ports[NUM_PORTS] = {
	{ "Internal", "Internal Scanner", "Imager", 2 },
	{ "External", "External Scanner", "Tethered Scanner", 2 },
	{ "Camera", "Camera", "Color Camera", 2 },
};

/* (GID, FID) of each symbology's activation setting, as CSymbology names them. */
static const unsigned char activations[][2] = {
	{ 0x30, 0x40 }, { 0x31, 0x40 }, { 0x32, 0x40 }, { 0x33, 0x40 }, { 0x34, 0x40 },
	{ 0x35, 0x40 }, { 0x36, 0x40 }, { 0x37, 0x40 }, { 0x38, 0x40 }, { 0x39, 0x40 },
	{ 0x3a, 0x40 }, { 0x40, 0x40 }, { 0x41, 0x40 }, { 0x42, 0x40 }, { 0x42, 0x41 },
	{ 0x43, 0x40 }, { 0x43, 0x41 }, { 0x43, 0x42 }, { 0x44, 0x40 }, { 0x45, 0x40 },
	{ 0x46, 0x40 }, { 0x47, 0x40 }, { 0x48, 0x40 }, { 0x49, 0x40 }, { 0x4a, 0x40 },
	{ 0x4b, 0x40 }, { 0x4b, 0x41 }, { 0x4b, 0x42 }, { 0x4b, 0x43 }, { 0x4b, 0x4c },
	{ 0x4c, 0x40 }, { 0x4c, 0x42 }, { 0x4d, 0x40 }, { 0x4d, 0x41 }, { 0x4e, 0x40 },
	{ 0x4f, 0x40 }, { 0x4f, 0x41 }, { 0x4f, 0x42 }, { 0x52, 0x40 }, { 0x53, 0x40 },
	{ 0x54, 0x40 }, { 0x55, 0x40 }, { 0x56, 0x40 }, { 0x56, 0x41 }, { 0x5a, 0x40 },
};

static void toWide(wchar16 *dst, const char *src)
{
	while ((*dst++ = (unsigned char)*src++) != 0)
		;
}

static void fromWide(char *dst, const wchar16 *src, int size)
{
	int i;
	for (i = 0; i < size - 1 && src[i] != 0; i++)
		dst[i] = (char)src[i];
	dst[i] = 0;
}

static void copyWide(wchar16 *dst, const wchar16 *src, int size)
{
	int i;
	for (i = 0; i < size - 1 && src[i] != 0; i++)
		dst[i] = src[i];
	dst[i] = 0;
}

static int wideLength(const wchar16 *s)
{
	int n = 0;
	while (s[n] != 0)
		n++;
	return n;
}

/* Called with the lock held. */
static struct handle *findHandle(int id)
{
	int i;
	for (i = 0; i < MAX_HANDLES; i++)
		if (id != 0 && handles[i].id == id)
			return &handles[i];
	return NULL;
}

/* Takes the lock and finds the handle; done() gives the lock back and the result. */
static struct handle *begin(int handle)
{
	pthread_mutex_lock(&lock);
	return findHandle(handle);
}

static int done(struct handle *h)
{
	pthread_mutex_unlock(&lock);
	return h != NULL ? 0 : E_INVALID_HANDLE;
}

static struct port *findPort(struct handle *h, int portId)
{
	if (h == NULL || portId < 1 || portId > NUM_PORTS || !(h->ports & (1 << (portId - 1))))
		return NULL;
	return &ports[portId - 1];
}

/* The setting kept under (GID, FID); a free one when adding, else NULL. */
static struct setting *findSetting(unsigned char gid, unsigned char fid, int adding)
{
	int i;
	for (i = 0; i < MAX_SETTINGS; i++)
		if (settings[i].length > 0 && settings[i].bytes[0] == gid && settings[i].bytes[1] == fid)
			return &settings[i];
	for (i = 0; adding && i < MAX_SETTINGS; i++)
		if (settings[i].length == 0)
			return &settings[i];
	return NULL;
}

static struct message *newMessage(void)
{
	struct message *m = &messages[nextMessageId % MAX_MESSAGES];
	memset(m, 0, sizeof *m);
	m->id = nextMessageId++;
	return m;
}

static struct message *findMessage(intptr_t id)
{
	struct message *m = &messages[id % MAX_MESSAGES];
	return (id > 0 && m->id == id) ? m : NULL;
}

static void enqueue(struct handle *h, int messageId)
{
	if (h->queueCount < MAX_QUEUE) {
		h->queue[(h->queueHead + h->queueCount) % MAX_QUEUE] = messageId;
		h->queueCount++;
	}
}

static int firstPort(struct handle *h)
{
	int i;
	for (i = 0; i < NUM_PORTS; i++)
		if (h->ports & (1 << i))
			return i;
	return 0;
}

/* Queues the next complete line appended to the labels file, if there is one. */
static void readLabel(struct handle *h)
{
	const char *path = getenv("ITCSCAN_LABELS");
	char *line = NULL, *rest, *name = "";
	size_t capacity = 0, nameLength = 0;
	ssize_t n = 0;
	long symbologyId = 0;
	FILE *f;
	struct message *m;

	if (path == NULL || (f = fopen(path, "rb")) == NULL)
		return;
	if (fseek(f, h->labelOffset, SEEK_SET) == 0)
		n = getline(&line, &capacity, f);
	fclose(f);
	if (n <= 0 || line[n - 1] != '\n') {
		free(line);
		return;		/* nothing new, or the line is not complete yet */
	}
	h->labelOffset += n;
	while (n > 0 && (line[n - 1] == '\n' || line[n - 1] == '\r'))
		line[--n] = 0;
	rest = "<NULL_DATA>";
	if (n > 0) {
		symbologyId = strtol(line, &rest, 10);
		if (rest == line || *rest != ' ') {
			fprintf(stderr, "ITCScan2 stand-in: skipped a label line that is not \"ID NAME DATA\"\n");
			free(line);
			return;
		}
		name = rest + 1;
		nameLength = strcspn(name, " ");
		rest = name + nameLength;
		if (*rest == ' ')
			rest++;
	}
	m = newMessage();
	m->port = firstPort(h);
	m->symbologyId = (int)symbologyId;
	memcpy(m->symbologyName, name, nameLength < 63 ? nameLength : 63);
	m->length = (int)strlen(rest);
	memcpy(m->data, rest, m->length < MAX_LABEL ? m->length : MAX_LABEL);
	enqueue(h, m->id);
	free(line);
}

int ITCSCAN_Open(int *handle, const wchar16 *source, unsigned int bufferSize)
{
	char name[MAX_TEXT];
	int i, seen = 0;
	struct handle *h = NULL;

	fromWide(name, source, sizeof name);
	for (i = 0; i < NUM_PORTS; i++)
		if (strcmp(name, ports[i].source) == 0 || strcmp(name, "All") == 0)
			seen |= 1 << i;
	if (seen == 0)
		return E_INVALID_HANDLE;

	pthread_mutex_lock(&lock);
	for (i = 0; i < MAX_HANDLES && h == NULL; i++)
		if (handles[i].id == 0)
			h = &handles[i];
	if (h == NULL) {
		pthread_mutex_unlock(&lock);
		return E_INVALID_HANDLE;
	}
	memset(h, 0, sizeof *h);
	h->id = nextHandleId++;
	h->ports = seen;
	h->bufferSize = bufferSize;
	*handle = h->id;
	pthread_mutex_unlock(&lock);
	return 0;
}

int ITCSCAN_Close(int handle)
{
	struct handle *h = begin(handle);

	if (h != NULL)
		h->id = 0;
	pthread_cond_broadcast(&changed);
	return done(h);
}

int ITCSCAN_GetBarcodeMessage(int handle, int *msgType, int *msgData)
{
	struct handle *h;
	struct message *m;
	struct timespec until;

	pthread_mutex_lock(&lock);
	while ((h = findHandle(handle)) != NULL) {
		if (h->queueCount == 0)
			readLabel(h);
		if (h->queueCount > 0) {
			m = findMessage(h->queue[h->queueHead]);
			h->queueHead = (h->queueHead + 1) % MAX_QUEUE;
			h->queueCount--;
			if (m == NULL)
				continue;
			if (m->portState != 0) {
				*msgType = MSG_SCANNER_NOTIFY;
				*msgData = m->id;
			} else if ((unsigned int)m->length > h->bufferSize || m->length > MAX_LABEL) {
				*msgType = MSG_BARCODEDATA_ERROR;
				*msgData = E_SMALLBUFFER;
			} else {
				*msgType = MSG_BARCODEDATA_READ;
				*msgData = m->id;
			}
			pthread_mutex_unlock(&lock);
			return 0;
		}
		clock_gettime(CLOCK_REALTIME, &until);
		until.tv_nsec += 50 * 1000000L;
		if (until.tv_nsec >= 1000000000L) {
			until.tv_sec++;
			until.tv_nsec -= 1000000000L;
		}
		pthread_cond_timedwait(&changed, &lock, &until);
	}
	pthread_mutex_unlock(&lock);
	return E_INVALID_HANDLE;
}

void ITCSCAN_GetScannedDataValues(intptr_t id, unsigned char *data, int *bytesReturned,
	int *dataType, int *symbologyId, wchar16 *symbologyName, int *portId,
	wchar16 *portName, wchar16 *portDeviceType)
{
	struct message *m;

	pthread_mutex_lock(&lock);
	m = findMessage(id);
	if (m != NULL) {
		memcpy(data, m->data, m->length);
		*bytesReturned = m->length;
		*dataType = 0;
		*symbologyId = m->symbologyId;
		toWide(symbologyName, m->symbologyName);
		*portId = m->port + 1;
		toWide(portName, ports[m->port].name);
		toWide(portDeviceType, ports[m->port].deviceType);
	} else {
		*bytesReturned = 0;
	}
	pthread_mutex_unlock(&lock);
}

void ITCSCAN_GetNotificationValues(intptr_t id, int *portId, wchar16 *portName,
	wchar16 *deviceType, int *portStateId, wchar16 *portStateString)
{
	struct message *m;

	pthread_mutex_lock(&lock);
	m = findMessage(id);
	if (m != NULL) {
		*portId = m->port + 1;
		toWide(portName, ports[m->port].name);
		toWide(deviceType, ports[m->port].deviceType);
		*portStateId = m->portState;
		toWide(portStateString, stateNames[m->portState]);
	}
	pthread_mutex_unlock(&lock);
}

static int show(int handle, const char *what, int on)
{
	int result = done(begin(handle));

	if (result == 0)
		fprintf(stderr, "ITCScan2 stand-in: %s %s\n", what, on ? "on" : "off");
	return result;
}

void ITCSCAN_SetPostRead(int handle, int status)
{
	show(handle, "post-read", status);
}

int ITCSCAN_SetTriggerScanner(int handle, int on)
{
	return show(handle, "trigger", on);
}

int ITCSCAN_SetControlLED(int handle, int ledId, int on)
{
	if (ledId == 1)
		return show(handle, "data LED", on);
	if (ledId == 2)
		return show(handle, "good-read LED", on);
	return E_INVALID_PARAM;
}

int ITCSCAN_SetConfigInfo(int handle, const unsigned char *command, int size)
{
	struct setting *s;

	if (size < 2 || size > MAX_SETTING_BYTES)
		return E_INVALID_PARAM;
	pthread_mutex_lock(&lock);
	s = findSetting(command[0], command[1], 1);
	if (s != NULL) {
		memcpy(s->bytes, command, size);
		s->length = size;
	}
	pthread_mutex_unlock(&lock);
	return s != NULL ? 0 : E_BUFFEROVERRUN;
}

int ITCSCAN_GetConfigInfo(int handle, const unsigned char *command, int size,
	unsigned char *retBuffer, int *retBufferSize)
{
	struct setting *s;
	int n;

	if (size < 2 || *retBufferSize < 2)
		return E_INVALID_PARAM;
	pthread_mutex_lock(&lock);
	s = findSetting(command[0], command[1], 0);
	if (s != NULL) {
		n = s->length;
		if (n > *retBufferSize) {
			pthread_mutex_unlock(&lock);
			return E_BUFFEROVERRUN;
		}
		memcpy(retBuffer, s->bytes, n);
	} else {
		n = *retBufferSize;
		memset(retBuffer, 0, n);
		retBuffer[0] = command[0];
		retBuffer[1] = command[1];
	}
	*retBufferSize = n;
	pthread_mutex_unlock(&lock);
	return 0;
}

int ITCSCAN_ControlCommandSettings(int handle, const unsigned char *command, int size)
{
	size_t i;
	unsigned char off[3] = { 0, 0, 0 };

	if (size == 2 && command[0] == 0x40 && command[1] == 3) {
		for (i = 0; i < sizeof activations / sizeof activations[0]; i++) {
			off[0] = activations[i][0];
			off[1] = activations[i][1];
			ITCSCAN_SetConfigInfo(handle, off, 3);
		}
		return 0;
	}
	if (size == 2 && command[0] == 0x40 && command[1] == 6) {
		pthread_mutex_lock(&lock);
		memset(settings, 0, sizeof settings);
		pthread_mutex_unlock(&lock);
		return 0;
	}
	return ITCSCAN_SetConfigInfo(handle, command, size);
}

int ITCSCAN_StatusReadCommand(int handle, const unsigned char *command, int size,
	unsigned char *retBuffer, int *retBufferSize)
{
	return ITCSCAN_GetConfigInfo(handle, command, size, retBuffer, retBufferSize);
}

int ITCSCAN_SetFilterGrid(int handle, const wchar16 *grid)
{
	struct handle *h = begin(handle);

	if (h != NULL)
		copyWide(h->filterGrid, grid, MAX_TEXT);
	return done(h);
}

int ITCSCAN_GetFilterGrid(int handle, wchar16 *grid, int *length)
{
	struct handle *h = begin(handle);

	if (h != NULL) {
		copyWide(grid, h->filterGrid, *length);
		*length = wideLength(grid);
	}
	return done(h);
}

int ITCSCAN_GetNoBarcodeReadEventStatus(int handle, int *isEnabled)
{
	struct handle *h = begin(handle);

	if (h != NULL)
		*isEnabled = h->noBarcodeReadEvent;
	return done(h);
}

int ITCSCAN_SetNoBarcodeReadEventStatus(int handle, int isEnabled)
{
	struct handle *h = begin(handle);

	if (h != NULL)
		h->noBarcodeReadEvent = isEnabled != 0;
	return done(h);
}

int ITCSCAN_SetViewFinderAttribute(int handle, int attributeId, const wchar16 *value)
{
	if (attributeId < 0 || attributeId >= NUM_ATTRIBUTES)
		return E_INVALID_ATTRIBUTE;
	pthread_mutex_lock(&lock);
	copyWide(viewFinder[attributeId], value, MAX_TEXT);
	pthread_mutex_unlock(&lock);
	return 0;
}

int ITCSCAN_GetViewFinderAttribute(int handle, int attributeId, wchar16 *value,
	int maxBytes, int *bytes)
{
	if (attributeId < 0 || attributeId >= NUM_ATTRIBUTES)
		return E_INVALID_ATTRIBUTE;
	pthread_mutex_lock(&lock);
	copyWide(value, viewFinder[attributeId], maxBytes / 2);
	*bytes = wideLength(value) * 2;
	pthread_mutex_unlock(&lock);
	return 0;
}

int ITCSCAN_SetDeviceButtonAction(int buttonId, int actionType)
{
	if (buttonId < 0 || buttonId >= NUM_BUTTONS)
		return E_INVALID_PARAM;
	buttonActions[buttonId] = actionType;
	return 0;
}

int ITCSCAN_GetDeviceButtonAction(int buttonId, int *actionType)
{
	if (buttonId < 0 || buttonId >= NUM_BUTTONS)
		return E_INVALID_PARAM;
	*actionType = buttonActions[buttonId];
	return 0;
}

int ITCSCAN_GetNumPorts(int handle, int *total)
{
	struct handle *h = begin(handle);
	int i;

	if (h != NULL)
		for (*total = 0, i = 0; i < NUM_PORTS; i++)
			if (h->ports & (1 << i))
				(*total)++;
	return done(h);
}

int ITCSCAN_GetFirstPortID(int handle, int *portId)
{
	struct handle *h = begin(handle);

	if (h != NULL)
		*portId = firstPort(h) + 1;
	return done(h);
}

/* Returns 1, with the ID unchanged, after the last port. */
int ITCSCAN_GetNextPortID(int handle, int *portId)
{
	struct handle *h;
	int next, result = 1;

	pthread_mutex_lock(&lock);
	h = findHandle(handle);
	for (next = *portId + 1; h != NULL && next <= NUM_PORTS; next++)
		if (findPort(h, next) != NULL) {
			*portId = next;
			result = 0;
			break;
		}
	pthread_mutex_unlock(&lock);
	return h != NULL ? result : E_INVALID_HANDLE;
}

int ITCSCAN_GetPortDetail(int handle, int portId, wchar16 *deviceType, wchar16 *portName,
	int *stateId, wchar16 *stateName)
{
	struct port *p;

	pthread_mutex_lock(&lock);
	p = findPort(findHandle(handle), portId);
	if (p != NULL) {
		if (deviceType != NULL)
			toWide(deviceType, p->deviceType);
		if (portName != NULL)
			toWide(portName, p->name);
		if (stateId != NULL)
			*stateId = p->state;
		if (stateName != NULL)
			toWide(stateName, stateNames[p->state]);
	}
	pthread_mutex_unlock(&lock);
	return p != NULL ? 0 : E_INVALID_PORT;
}

int ITCSCAN_GetPortDeviceType(int handle, int portId, wchar16 *deviceType)
{
	return ITCSCAN_GetPortDetail(handle, portId, deviceType, NULL, NULL, NULL);
}

int ITCSCAN_GetPortName(int handle, int portId, wchar16 *portName)
{
	return ITCSCAN_GetPortDetail(handle, portId, NULL, portName, NULL, NULL);
}

int ITCSCAN_GetPortStateString(int handle, int portId, int *stateId, wchar16 *stateName)
{
	return ITCSCAN_GetPortDetail(handle, portId, NULL, NULL, stateId, stateName);
}

int ITCSCAN_SetPortDeviceType(int handle, int portId, const wchar16 *deviceType)
{
	struct port *p;

	pthread_mutex_lock(&lock);
	p = findPort(findHandle(handle), portId);
	if (p != NULL)
		fromWide(p->deviceType, deviceType, MAX_TEXT);
	pthread_mutex_unlock(&lock);
	return p != NULL ? 0 : E_INVALID_PORT;
}

/* Changes the state and notifies every open handle that sees the port. */
int ITCSCAN_SetPortState(int handle, int portId, int state)
{
	struct port *p;
	struct message *m;
	int i;

	pthread_mutex_lock(&lock);
	p = findPort(findHandle(handle), portId);
	if (p == NULL || state < 1 || state > 3) {
		pthread_mutex_unlock(&lock);
		return p == NULL ? E_INVALID_PORT : E_INVALID_PARAM;
	}
	p->state = state;
	m = newMessage();
	m->port = portId - 1;
	m->portState = state;
	for (i = 0; i < MAX_HANDLES; i++)
		if (handles[i].id != 0 && findPort(&handles[i], portId) != NULL)
			enqueue(&handles[i], m->id);
	pthread_cond_broadcast(&changed);
	pthread_mutex_unlock(&lock);
	return 0;
}
