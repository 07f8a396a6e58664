/* Stand-in for a panel with a "FLASH Utility" serial boot loader (CP260, CP260SB, CP850), as
 * UpdaterSerial expects it: 57600 8N1, a newline prints the menu (containing "FLASH Utility"),
 * key '2' answers "Send File Now" and receives one file by XMODEM-1K with CRC-16, asking with
 * 'C' once a second. The received image is written to $SERIAL_IMAGE.
 * It serves a pty whose slave is linked under a name Mono's SerialPort.GetPortNames lists.
 * Build: gcc -O2 -o serialdev serialdev.c
 * Run:   ./serialdev [link]   (link: argument, else $SERIAL_LINK, else /dev/ttyUSB9)
 *        prints "ready <link> <pty>" on stdout once it serves; SIGINT/SIGTERM remove the link.
 * Env:   SERIAL_IMAGE        image file (default /tmp/serial_image.bin), rewritten per transfer
 *        SERIAL_KEEP_PADDING 1 = keep the XMODEM padding of the last packet
 * XMODEM carries no length. Without SERIAL_KEEP_PADDING the last packet is cut as follows:
 * a packet of 0x1A followed only by zeros (the sender's extra packet after a full last block) is
 * dropped, otherwise trailing 0x1A bytes are removed, so an image that really ends in 0x1A
 * loses those bytes. Clients need the preload shim (ptyshim.c) to open the pty. */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <termios.h>
#include <unistd.h>

enum { SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NAK = 0x15, CAN = 0x18, SUB = 0x1A };

static int m;                  /* pty master: the device's end of the line */
static const char *link_name;
static unsigned char *img;     /* image being received */
static size_t len, cap;

static void quit(int sig) { (void)sig; unlink(link_name); _exit(0); }

static void say(const char *s) { if (write(m, s, strlen(s)) < 0) perror("write"); }
static void put(unsigned char c) { if (write(m, &c, 1) < 0) perror("write"); }

/* One byte from the line, or -1 after ms milliseconds of silence. */
static int get(int ms)
{
    struct pollfd p = { m, POLLIN, 0 };
    unsigned char c;
    if (poll(&p, 1, ms) <= 0 || read(m, &c, 1) != 1)
        return -1;
    return c;
}

static void purge(void) { while (get(200) >= 0) ; }  /* wait for the line to go quiet */

static unsigned short crc16(const unsigned char *d, int n)  /* CRC-16/XMODEM */
{
    unsigned short crc = 0;
    while (n--) {
        crc ^= *d++ << 8;
        for (int i = 0; i < 8; i++)
            crc = crc & 0x8000 ? (crc << 1) ^ 0x1021 : crc << 1;
    }
    return crc;
}

static void append(const unsigned char *d, size_t n)
{
    if (len + n > cap && !(img = realloc(img, cap = (len + n) * 2))) { perror("realloc"); exit(1); }
    memcpy(img + len, d, n);
    len += n;
}

/* Cut the padding of the last packet (size last) as the header comment says, then save. */
static int save(size_t last)
{
    const char *keep = getenv("SERIAL_KEEP_PADDING"), *name = getenv("SERIAL_IMAGE");
    if (!name || !*name) name = "/tmp/serial_image.bin";
    if (!(keep && *keep == '1') && last) {
        size_t i = 1, start = len - last;
        while (i < last && img[start + i] == 0) i++;
        if (img[start] == SUB && i == last) len = start;         /* filler packet */
        else while (len > start && img[len - 1] == SUB) len--;   /* trailing 0x1A */
    }
    FILE *f = fopen(name, "wb");
    if (!f || fwrite(img, 1, len, f) != len || fclose(f)) { perror(name); return 0; }
    fprintf(stderr, "serialdev: received %zu bytes -> %s\n", len, name);
    return 1;
}

/* XMODEM(-1K) receiver, CRC mode. Returns 1 when a file was received and saved. */
static int receive(void)
{
    unsigned char pkt[1029], expect = 1;
    size_t last = 0;
    int c = -1, errors = 0, started = 0;
    len = 0;
    for (int tries = 0; tries < 60 && c < 0; tries++) {       /* ask with 'C' for up to a minute */
        put('C');
        c = get(1000);
    }
    while (errors < 10) {
        if (c < 0) {                                           /* silence: ask again */
            errors++;
            put(started ? NAK : 'C');
            c = get(started ? 10000 : 1000);
            continue;
        }
        if (c == EOT && started) {
            put(ACK);
            return save(last);
        }
        if (c == CAN && get(1000) == CAN) {
            fprintf(stderr, "serialdev: cancelled by sender\n");
            return 0;
        }
        if (c == SOH || c == STX) {
            int n = c == STX ? 1024 : 128, i;
            for (i = 0; i < n + 4 && (c = get(1000)) >= 0; i++)
                pkt[i] = c;                                    /* number, ~number, data, crc */
            if (i == n + 4 && (pkt[0] ^ pkt[1]) == 0xFF &&
                crc16(pkt + 2, n) == (pkt[n + 2] << 8 | pkt[n + 3])) {
                if (pkt[0] == expect) {                        /* next packet */
                    append(pkt + 2, n);
                    last = n;
                    expect++;
                    started = 1;
                    errors = 0;
                } else if (pkt[0] != (unsigned char)(expect - 1)) {  /* not a repeat either */
                    fprintf(stderr, "serialdev: packet %d out of sequence\n", pkt[0]);
                    put(CAN); put(CAN);
                    return 0;
                }
                put(ACK);
            } else {                                           /* short or damaged: resend */
                errors++;
                purge();
                put(NAK);
            }
        }
        c = get(started ? 10000 : 1000);                       /* other bytes are ignored */
    }
    fprintf(stderr, "serialdev: transfer failed\n");
    put(CAN); put(CAN);
    return 0;
}

int main(int argc, char **argv)
{
    const char *image = getenv("SERIAL_IMAGE");
    link_name = argc > 1 ? argv[1] : getenv("SERIAL_LINK");
    if (!link_name || !*link_name) link_name = "/dev/ttyUSB9";

    /* Open the pty and keep a slave fd open ourselves, so the master never sees a hangup
     * (EIO) when a client closes the port. Raw mode, 57600 8N1, as the client sets it. */
    m = posix_openpt(O_RDWR | O_NOCTTY);
    if (m < 0 || grantpt(m) || unlockpt(m)) { perror("pty"); return 1; }
    const char *slave = ptsname(m);
    int s = open(slave, O_RDWR | O_NOCTTY);
    struct termios t;
    if (s < 0 || tcgetattr(s, &t)) { perror(slave); return 1; }
    cfmakeraw(&t);
    cfsetspeed(&t, B57600);
    tcsetattr(s, TCSANOW, &t);

    /* Link the slave under the port name; replace only an old symlink, never a real device. */
    struct stat st;
    if (lstat(link_name, &st) == 0 && !S_ISLNK(st.st_mode)) {
        fprintf(stderr, "serialdev: %s exists and is not a symlink\n", link_name);
        return 1;
    }
    unlink(link_name);
    if (symlink(slave, link_name)) { perror(link_name); return 1; }
    signal(SIGINT, quit);
    signal(SIGTERM, quit);
    signal(SIGHUP, quit);
    printf("ready %s %s\n", link_name, slave);
    fflush(stdout);
    fprintf(stderr, "serialdev: %s -> %s, image %s\n", link_name, slave,
            image && *image ? image : "/tmp/serial_image.bin");

    /* Boot loader menu: a newline (CR, LF or CR LF) prints it, '2' starts a download. */
    const char *menu = "\r\n\r\nFLASH Utility\r\n 2) Download image (XMODEM-1K)\r\n> ";
    int prev = 0;
    for (;;) {
        int c = get(-1);
        if (c < 0) { if (errno == EINTR) continue; perror("read"); return 1; }
        if (c == '\r' || (c == '\n' && prev != '\r'))
            say(menu);
        else if (c == '2') {
            say("2\r\nSend File Now\r\n");
            say(receive() ? "\r\nDownload complete\r\n" : "\r\nDownload failed\r\n");
            say(menu);
        }
        prev = c;
    }
}
