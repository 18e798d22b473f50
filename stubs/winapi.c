/* Stand-in for the Windows DLLs that the programs' DllImports call (kernel32, setupapi, hid,
 * winspool, winmm), mapped by <dllmap> in each program's App.config. It is not Windows: it holds
 * only the functions called, and turns the ports into connections to the printer stand-in
 * (stubs/printer.py). A port name such as LPT1, or the one HID printer's device path, is a Unix
 * socket $QUAVELOR_PRINTER_DIR/NAME.sock (default printer/NAME.sock). The HID printer has vendor
 * id 0x0A43, product id 0x0201 (FGL46) and serial number 1234. PlaySound reads the wave file and
 * plays nothing. */
#include <errno.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

#define HID_PATH "\\\\?\\hid#vid_0a43&pid_0201#7&1234&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}"
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_IO_PENDING 997
#define MAX_HANDLES 256
#define FIRST_HANDLE 100

typedef uint16_t WCHAR;
enum { FREE, PORT, EVENT };
struct port { char name[16]; int fd; };
struct handle { int type; int port; int pend_port; unsigned char *pend_buf; int pend_len; void *pend_ov; };
static struct port ports[16];
static struct handle handles[MAX_HANDLES];

static void narrow(const WCHAR *w, char *out, int size)
{
    int i = 0;
    for (; w && w[i] && i < size - 1; i++) out[i] = (char)w[i];
    out[i] = 0;
}

/* One connection a port, kept for the life of the process: every handle to it shares it. */
static int port_fd(const char *name)
{
    int i, free_slot = -1;
    char peek;
    for (i = 0; i < 16; i++) {
        if (ports[i].name[0] == 0) { if (free_slot < 0) free_slot = i; continue; }
        if (strcmp(ports[i].name, name) == 0) {
            if (recv(ports[i].fd, &peek, 1, MSG_PEEK | MSG_DONTWAIT) != 0) return i;
            close(ports[i].fd);
            free_slot = i;
            break;
        }
    }
    if (free_slot < 0) return -1;
    const char *dir = getenv("QUAVELOR_PRINTER_DIR");
    struct sockaddr_un addr = { .sun_family = AF_UNIX };
    snprintf(addr.sun_path, sizeof addr.sun_path, "%s/%s.sock", dir ? dir : "printer", name);
    int fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (connect(fd, (struct sockaddr *)&addr, sizeof addr) != 0) { close(fd); ports[free_slot].name[0] = 0; return -1; }
    snprintf(ports[free_slot].name, sizeof ports[free_slot].name, "%s", name);
    ports[free_slot].fd = fd;
    return free_slot;
}

static int new_handle(int type, int port)
{
    for (int i = 0; i < MAX_HANDLES; i++)
        if (handles[i].type == FREE) {
            memset(&handles[i], 0, sizeof handles[i]);
            handles[i].type = type;
            handles[i].port = port;
            return FIRST_HANDLE + i;
        }
    return -1;
}

static struct handle *get(intptr_t h)
{
    if (h < FIRST_HANDLE || h >= FIRST_HANDLE + MAX_HANDLES || handles[h - FIRST_HANDLE].type == FREE) return NULL;
    return &handles[h - FIRST_HANDLE];
}

static int open_port(const char *name)
{
    int p = port_fd(name);
    return p < 0 ? -1 : new_handle(PORT, p);
}

/* What the port has sent, waiting up to ms for the first byte. A HID handle reads whole reports:
 * report id 0, then the bytes, padded with zeros. */
static int read_port(int p, unsigned char *buf, int len, int ms)
{
    struct pollfd pfd = { ports[p].fd, POLLIN, 0 };
    int hid = strcmp(ports[p].name, "HID") == 0, n;
    if (poll(&pfd, 1, ms) <= 0) return 0;
    if (!hid) return (n = recv(ports[p].fd, buf, len, MSG_DONTWAIT)) > 0 ? n : 0;
    memset(buf, 0, len);
    n = recv(ports[p].fd, buf + 1, len - 1, MSG_DONTWAIT);
    return n > 0 ? len : 0;
}

/* ---------------- kernel32 ---------------- */

int CreateFileW(const WCHAR *name, uint32_t access, int share, void *security, int disposition, int flags, int templ)
{
    char n[300];
    narrow(name, n, sizeof n);
    int h = open_port(strcmp(n, HID_PATH) == 0 ? "HID" : strncmp(n, "\\\\.\\", 4) == 0 ? n + 4 : n);
    if (h < 0) errno = 2;
    return h;
}

int WriteFile(int h, const unsigned char *buf, int len, int *written, void *ov)
{
    struct handle *e = get(h);
    int n = e && e->type == PORT ? send(ports[e->port].fd, buf, len, MSG_NOSIGNAL) : -1;
    if (written) *written = n > 0 ? n : 0;
    return n == len;
}

int ReadFile(int h, unsigned char *buf, int len, int *read, void *ov)
{
    struct handle *e = get(h);
    if (!e || e->type != PORT) { errno = 6; return 0; }
    int n = read_port(e->port, buf, len, ov ? 0 : 100);
    if (read) *read = n;
    if (n > 0 || !ov) return 1;
    /* Overlapped and nothing yet: the read stays pending on the event in the OVERLAPPED. */
    struct handle *ev = get(*(intptr_t *)((char *)ov + 2 * sizeof(intptr_t) + 8));
    if (ev) { ev->pend_port = e->port; ev->pend_buf = buf; ev->pend_len = len; ev->pend_ov = ov; }
    errno = ERROR_IO_PENDING;
    return 0;
}

int CloseHandle(int h)
{
    struct handle *e = get(h);
    if (e) e->type = FREE;
    return e != NULL;
}

intptr_t CreateEventW(void *security, int manual, int initial, const WCHAR *name)
{
    return new_handle(EVENT, -1);
}

/* Completes the pending read of an event: WAIT_OBJECT_0 with the count in InternalHigh, or
 * WAIT_TIMEOUT. */
int WaitForSingleObject(intptr_t h, int ms)
{
    struct handle *ev = get(h);
    if (!ev || !ev->pend_ov) return 258;
    int n = read_port(ev->pend_port, ev->pend_buf, ev->pend_len, ms);
    if (n == 0) return 258;
    ((intptr_t *)ev->pend_ov)[1] = n;
    ev->pend_ov = NULL;
    return 0;
}

/* Drops the reads pending on the handle's port. */
int CancelIo(int h)
{
    struct handle *e = get(h);
    for (int i = 0; e && i < MAX_HANDLES; i++)
        if (handles[i].type == EVENT && handles[i].pend_port == e->port) handles[i].pend_ov = NULL;
    return e != NULL;
}

/* ---------------- setupapi: one HID interface ---------------- */

void HidD_GetHidGuid(unsigned char *guid)
{
    static const unsigned char hid_guid[16] = { 0xb2, 0x55, 0x1e, 0x4d, 0x6f, 0xf1, 0xcf, 0x11, 0x88, 0xcb, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 };
    memcpy(guid, hid_guid, 16);
}

int SetupDiGetClassDevsW(void *guid, void *enumerator, void *parent, int flags)
{
    return new_handle(EVENT, -1);
}

int SetupDiEnumDeviceInterfaces(int set, void *info, void *guid, int index, void *data)
{
    return index == 0;
}

int SetupDiGetDeviceInterfaceDetailW(int set, void *data, unsigned char *detail, int size, int *required, void *info)
{
    const char *path = HID_PATH;
    int i, need = 4 + 2 * ((int)strlen(path) + 1);
    if (required) *required = need;
    if (!detail || size < need) { errno = ERROR_INSUFFICIENT_BUFFER; return 0; }
    for (i = 0; path[i]; i++) { detail[4 + 2 * i] = path[i]; detail[5 + 2 * i] = 0; }
    detail[4 + 2 * i] = detail[5 + 2 * i] = 0;
    return 1;
}

int SetupDiDestroyDeviceInfoList(int set)
{
    return CloseHandle(set);
}

/* ---------------- hid ---------------- */

int HidD_GetAttributes(int h, unsigned char *attributes)
{
    uint16_t ids[3] = { 0x0A43, 0x0201, 0x0100 };
    memcpy(attributes + 4, ids, sizeof ids);
    return get(h) != NULL;
}

int HidD_GetSerialNumberString(int h, unsigned char *buf, int len)
{
    const char *serial = "1234";
    memset(buf, 0, len);
    for (int i = 0; serial[i]; i++) buf[2 * i] = serial[i];
    return get(h) != NULL;
}

int HidD_GetPreparsedData(int h, int *data)
{
    *data = 1;
    return get(h) != NULL;
}

int HidP_GetCaps(int data, unsigned char *caps)
{
    uint16_t lengths[3] = { 33, 33, 0 };
    memcpy(caps + 4, lengths, sizeof lengths);
    return 0x00110000;
}

/* The device's own status report: byte 1 is 24, Ready. */
int HidD_GetInputReport(int h, unsigned char *buf, int len)
{
    memset(buf, 0, len);
    if (len > 1) buf[1] = 24;
    return get(h) != NULL;
}

/* ---------------- winspool: every printer name is the driver port DRIVER ---------------- */

int OpenPrinterW(const WCHAR *name, intptr_t *printer, void *defaults)
{
    /* The printer is opened even when its port does not answer; GetPrinter then reports it
     * offline. */
    int p = port_fd("DRIVER");
    *printer = new_handle(PORT, p);
    return 1;
}

int ClosePrinter(intptr_t h) { return CloseHandle(h); }
int StartDocPrinterW(intptr_t h, int level, void *info) { return get(h) ? 1 : 0; }
int EndDocPrinter(intptr_t h) { return get(h) != NULL; }
int StartPagePrinter(intptr_t h) { return get(h) != NULL; }
int EndPagePrinter(intptr_t h) { return get(h) != NULL; }

int WritePrinter(intptr_t h, const unsigned char *buf, int len, int *written)
{
    struct handle *e = get(h);
    int n = e && e->port >= 0 ? send(ports[e->port].fd, buf, len, MSG_NOSIGNAL) : -1;
    *written = n > 0 ? n : 0;
    return n == len;
}

int ReadPrinter(intptr_t h, unsigned char *buf, int len, int *read)
{
    struct handle *e = get(h);
    *read = e && e->port >= 0 ? read_port(e->port, buf, len, 100) : 0;
    return e && e->port >= 0;
}

/* The driver's status: PRINTER_STATUS_OFFLINE (0x80) while the port does not answer, else the
 * number in $QUAVELOR_PRINTER_DIR/DRIVER.status that the printer stand-in keeps (0 = ready). */
static int driver_status(struct handle *e)
{
    char peek, path[300];
    int status = 0;
    if (!e || e->port < 0 || recv(ports[e->port].fd, &peek, 1, MSG_PEEK | MSG_DONTWAIT) == 0) return 0x80;
    const char *dir = getenv("QUAVELOR_PRINTER_DIR");
    snprintf(path, sizeof path, "%s/DRIVER.status", dir ? dir : "printer");
    FILE *f = fopen(path, "r");
    if (f) { if (fscanf(f, "%i", &status) != 1) status = 0; fclose(f); }
    return status;
}

/* PRINTER_INFO_2 (13 pointers, then Attributes..Status) with its printer and port names, or
 * PRINTER_INFO_6 (dwStatus). */
int GetPrinterW(intptr_t h, int level, unsigned char *buf, int size, int *needed)
{
    const char *names[2] = { "Quavelor Printer", "USB001,DRIVER" };
    int fixed = 13 * sizeof(void *) + 8 * 4, need = level == 6 ? 4 : fixed + 2 * 40;
    *needed = need;
    if (!buf || size < need) { errno = ERROR_INSUFFICIENT_BUFFER; return 0; }
    int status = driver_status(get(h));
    if (level == 6) { memcpy(buf, &status, 4); return 1; }
    memset(buf, 0, need);
    memcpy(buf + 13 * sizeof(void *) + 5 * 4, &status, 4);
    for (int k = 0; k < 2; k++) {
        unsigned char *str = buf + fixed + 40 * k;
        for (int i = 0; names[k][i]; i++) str[2 * i] = names[k][i];
        ((unsigned char **)buf)[k == 0 ? 1 : 3] = str;
    }
    return 1;
}

/* ---------------- winmm ---------------- */

/* A silent sound card: the file is opened and must be a RIFF WAVE file, and nothing is heard. */
int PlaySound(const WCHAR *sound, void *module, int flags)
{
    char name[300], header[12] = { 0 };
    narrow(sound, name, sizeof name);
    FILE *f = fopen(name, "rb");
    if (!f) return 0;
    size_t n = fread(header, 1, sizeof header, f);
    fclose(f);
    return n == sizeof header && memcmp(header, "RIFF", 4) == 0 && memcmp(header + 8, "WAVE", 4) == 0;
}
