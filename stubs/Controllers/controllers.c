/* Stand-in for the elevator controllers on the serial line of the remote window (UI/远程操作).

   It makes a pseudo-terminal pair, links the window's end as <folder>/COM<n> (the window opens
   "COM" + 通讯端口设置数据表.远程通讯端口, which Mono opens as a path in its working folder) and
   answers, as the controllers on that line would, the frames the window sends:
       EB 90 EB 90 | elevator id | address | length | command | payload
   where length counts the command and the payload. A reply has the same form, with the
   command + 0x80. Frames and replies are raw bytes.

   Command (payload)                                   Reply (length command payload)
   14 set daily period (door mode f1..f7 h1 m1 h2 m2 week)       02 94 AA
   15 set date period  (door mode f1..f7 y m d y m d h1 m1 h2 m2) 02 95 AA
   04 read daily period (door mode)   10 84 door mode AA f1..f7 h1 m1 h2 m2 week, as last set;
                                      10 84 door mode FF 00.. when none was set
   05 read date period (door mode)    15 85 door mode AA f1..f7 y m d y m d h1 m1 h2 m2, or FF
   06 last swipe of a card (c1 c2 c3)   0C 86 record: that card's last swipe here
   07 next swipe record (01)            0C 87 record at the read pointer, which moves on;
                                        after the last one, FF FF FF (a record all FF)
   08 reset the read pointer            02 88 AA
   16 floor command (flag f1 f2)        02 96 AA
   17 room command (flag r1 r2 r3)      02 97 AA
   A record is c1 c2 c3 (card number, big-endian), yy MM dd HH mm ss (BCD), n1 n2 (rides left,
   big-endian); no record is 11 bytes FF.
   Only the controllers named on the command line answer; frames to others, unknown commands
   and wrong lengths get no reply.

   Usage: controllers <folder> <n> <records file> <elevator id>:<addresses> ...
     e.g. controllers src/bin/Debug/net48 1 records.txt 1:3 2:1
     (elevator 1 with controllers at addresses 1..3, elevator 2 with one at address 1)
   The records file holds the swipes the controllers have stored, one a line, in the order they
   happened; '#' starts a comment:
     <elevator id> <address> <card number> <yyyy-MM-dd> <HH:mm:ss> <rides left>
     e.g. 1 2 12345 2024-05-01 08:30:00 99
   Runs until killed; SIGTERM, SIGINT and SIGHUP remove the link. Prints nothing but errors. */

#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

struct ctl { int id, addr, next, set[2]; unsigned char period[2][19]; };
struct rec { int id, addr; unsigned char b[11]; };

static const unsigned char sync_[4] = { 0xEB, 0x90, 0xEB, 0x90 };
static struct ctl *ctls;
static int nctl;
static struct rec *recs;
static int nrec;
static char link_path[4096];
static unsigned char buf[4096];
static int len, master;

static void quit(int sig)
{
    unlink(link_path);
    _exit(0);
}

static struct ctl *find_ctl(int id, int addr)
{
    for (int i = 0; i < nctl; i++)
        if (ctls[i].id == id && ctls[i].addr == addr)
            return &ctls[i];
    return NULL;
}

#define BCD(v) (unsigned char)(((v) / 10 % 10) << 4 | (v) % 10)

static void load_records(const char *file)
{
    FILE *f = fopen(file, "r");
    char line[512];
    int no = 0;
    if (!f) { perror(file); exit(1); }
    while (fgets(line, sizeof line, f)) {
        int id, addr, y, mo, d, h, mi, s, left;
        long card;
        char c;
        no++;
        if (strchr(line, '#')) *strchr(line, '#') = 0;
        if (sscanf(line, " %c", &c) != 1)
            continue;
        if (sscanf(line, "%d %d %ld %d-%d-%d %d:%d:%d %d %c", &id, &addr, &card, &y, &mo, &d, &h, &mi, &s,
                   &left, &c) != 10 || card < 0 || card >= 0xFFFFFF || left < 0 || left > 0xFFFF) {
            fprintf(stderr, "%s:%d: not <id> <address> <card> <yyyy-MM-dd> <HH:mm:ss> <rides left>\n", file, no);
            exit(1);
        }
        recs = realloc(recs, (nrec + 1) * sizeof *recs);
        struct rec *r = &recs[nrec++];
        unsigned char b[11] = { card >> 16, card >> 8, card, BCD(y % 100), BCD(mo), BCD(d), BCD(h), BCD(mi),
                                BCD(s), left >> 8, left };
        r->id = id;
        r->addr = addr;
        memcpy(r->b, b, sizeof b);
    }
    fclose(f);
}

/* Puts a record (or the all-FF "no record") into q. */
static void record(unsigned char *q, const struct rec *r)
{
    if (r) memcpy(q, r->b, 11);
    else memset(q, 0xFF, 11);
}

/* Answers the frame f into r; returns the reply's length, 0 for no reply. */
static int answer(const unsigned char *f, unsigned char *r)
{
    static const unsigned char lens[0x18] = { [4] = 3, [5] = 3, [6] = 4, [7] = 2, [8] = 1,
                                              [0x14] = 15, [0x15] = 20, [0x16] = 4, [0x17] = 5 };
    int cmd = f[7], n = 0, k, i;
    const unsigned char *p = f + 8;
    unsigned char *q = r + 8;
    struct ctl *c = find_ctl(f[4], f[5]);
    const struct rec *x = NULL;

    if (!c || cmd >= (int)sizeof lens || lens[cmd] != f[6])
        return 0;
    switch (cmd) {
    case 0x14: case 0x15:           /* store the period as sent */
        k = cmd - 0x14;
        memcpy(c->period[k], p, f[6] - 1);
        c->set[k] = 1;
        q[n++] = 0xAA;
        break;
    case 0x04: case 0x05:           /* door, mode, AA, then the rest of what was set */
        k = cmd - 0x04;
        n = lens[0x14 + k];
        if (c->set[k]) {
            memcpy(q, c->period[k], 2);
            q[2] = 0xAA;
            memcpy(q + 3, c->period[k] + 2, n - 3);
        } else {
            memcpy(q, p, 2);
            q[2] = 0xFF;
            memset(q + 3, 0, n - 3);
        }
        break;
    case 0x06:                      /* the last record of that card at this controller */
        for (i = 0; i < nrec; i++)
            if (recs[i].id == c->id && recs[i].addr == c->addr && !memcmp(recs[i].b, p, 3))
                x = &recs[i];
        record(q, x);
        n = 11;
        break;
    case 0x07:                      /* the record at the read pointer */
        for (i = 0, k = 0; i < nrec && !x; i++)
            if (recs[i].id == c->id && recs[i].addr == c->addr && k++ == c->next)
                x = &recs[i];
        if (x) c->next++;
        record(q, x);
        n = 11;
        break;
    case 0x08:
        c->next = 0;
        q[n++] = 0xAA;
        break;
    default:                        /* 16 floor, 17 room: acknowledged */
        q[n++] = 0xAA;
    }
    memcpy(r, f, 6);
    r[6] = n + 1;
    r[7] = cmd | 0x80;
    return 8 + n;
}

/* Binary frame at s: its length when whole, 0 when more may come, -1 when it is none. */
static int parse_bin(const unsigned char *s, int n, int final, unsigned char *f)
{
    for (int k = 0; k < 4 && k < n; k++)
        if (s[k] != sync_[k]) return -1;
    if (n < 7 || n < 7 + s[6]) return final ? -1 : 0;
    memcpy(f, s, 7 + s[6]);
    return 7 + s[6];
}

static void send_reply(const unsigned char *r, int n)
{
    while (n > 0) {
        ssize_t w = write(master, r, n);
        if (w < 0 && errno == EINTR) continue;
        if (w <= 0) return;         /* nobody reads the line: the reply is lost */
        r += w;
        n -= w;
    }
}

/* Answers every whole frame in buf and drops what is no frame. */
static void process(int final)
{
    int off = 0;
    while (off < len) {
        unsigned char f[7 + 256], r[8 + 32];
        int used = parse_bin(buf + off, len - off, final, f);
        if (used == 0) break;
        if (used < 0) { off++; continue; }
        off += used;
        int rn = answer(f, r);
        if (rn) send_reply(r, rn);
    }
    memmove(buf, buf + off, len - off);
    len -= off;
}

int main(int argc, char **argv)
{
    struct termios t;
    int slave, id, count;

    if (argc < 5) {
        fprintf(stderr, "usage: %s <folder> <n> <records file> <elevator id>:<addresses> ...\n", argv[0]);
        return 2;
    }
    for (int i = 4; i < argc; i++) {
        if (sscanf(argv[i], "%d:%d", &id, &count) != 2 || id < 0 || id > 255 || count < 0 || count > 255) {
            fprintf(stderr, "%s: not <elevator id>:<addresses>\n", argv[i]);
            return 2;
        }
        ctls = realloc(ctls, (nctl + count) * sizeof *ctls);
        for (int a = 1; a <= count; a++)
            ctls[nctl++] = (struct ctl){ .id = id, .addr = a };
    }
    load_records(argv[3]);

    master = posix_openpt(O_RDWR | O_NOCTTY | O_NONBLOCK);
    if (master < 0 || grantpt(master) || unlockpt(master)) { perror("pty"); return 1; }
    /* Held open so the line never hangs up between the window's opens. */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    if (slave < 0 || tcgetattr(slave, &t)) { perror(ptsname(master)); return 1; }
    cfmakeraw(&t);
    cfsetispeed(&t, B9600);
    cfsetospeed(&t, B9600);
    t.c_cflag |= CLOCAL | CREAD;
    tcsetattr(slave, TCSANOW, &t);

    snprintf(link_path, sizeof link_path, "%s/COM%s", argv[1], argv[2]);
    unlink(link_path);
    if (symlink(ptsname(master), link_path)) { perror(link_path); return 1; }
    signal(SIGTERM, quit);
    signal(SIGINT, quit);
    signal(SIGHUP, quit);

    for (;;) {
        struct pollfd p = { master, POLLIN, 0 };
        int ready = poll(&p, 1, len ? 20 : -1);
        if (ready < 0 && errno != EINTR) break;
        if (ready == 0) { process(1); continue; }
        ssize_t n = read(master, buf + len, sizeof buf - len);
        if (n > 0) {
            len += n;
            process(0);
            if (len == (int)sizeof buf) len = 0;
        } else if (n == 0 || (errno != EAGAIN && errno != EINTR && errno != EIO)) {
            break;
        }
    }
    unlink(link_path);
    return 1;
}
