/* Stand-in for the CETC7 CSR-1910 reader's vendor library CSRRFIDComm.dll (which can't be had here), called by
 * 032 MELVIMEX.RFID CSRReader: the same calls, with the reader's field fed from a text file. Built by 032's project
 * as libCSRRFIDComm.so beside the assembly, where Mono's DllImport("CSRRFIDComm.dll") finds it.
 *
 * The field file: the file named by the environment setting RFID_STANDIN_TAGS, else rfid-tags.txt beside this
 * library (bin/). One tag in the field per line: its EPC in hex, then optionally USER=<hex> and TID=<hex>; lines
 * starting with '#' are skipped. The Quatanix stand-in (stubs/QuatanixReader) reads and writes the same file.
 * A reader is attached while the file exists: ROpen answers -1 (no reader) without it, and a poll (RRead) answers
 * -13 (reader gone) when it disappears. Each RRead "GetTagList" puts the tags now in the field into the reader's
 * tag table; RGetReaderTagData hands the table over, RClearReaderTagData empties it. Write6CTagData/Write6CTagEPC
 * write into the tag (the first in the field) and keep it in the file, Read6CTagData reads it back (hex). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define NOT_OPENED (-1)
#define READER_GONE (-13)
#define TAG_FAIL (-7)
#define MAX_TAGINFO_LEN 32
#define MAX_TAG_NUM 2000
#define MAX_TAGS 64
#define EPC_MAX 62
#define TID_LEN 12
#define USER_LEN 64

#pragma pack(push, 2)
typedef struct { char cID[MAX_TAGINFO_LEN]; int iAnt; double tFirstTime; double tLastTime; int iLiveCount; int bLived; } TAG_DATA_TYPE;
typedef struct {
    TAG_DATA_TYPE StaticTagData[MAX_TAG_NUM]; int StaticTagCount; int AntStaticTagCount[8];
    TAG_DATA_TYPE ActTagData[MAX_TAG_NUM]; int ActTagCount; int AntActTagCount[8];
} READER_TAG_DATA_TYPE;
#pragma pack(pop)

typedef struct { unsigned char epc[EPC_MAX]; int epcLen; unsigned char tid[TID_LEN]; unsigned char user[USER_LEN]; } TAG;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char openNames[8][64];
static TAG_DATA_TYPE table[MAX_TAG_NUM];
static int tableCount;

static const char *FieldFile(void)
{
    static char path[1024];
    const char *env = getenv("RFID_STANDIN_TAGS");
    Dl_info info;
    if (env && *env) return env;
    if (dladdr((void *)FieldFile, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
        snprintf(path, sizeof path, "%.*s/rfid-tags.txt", (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
    else
        snprintf(path, sizeof path, "rfid-tags.txt");
    return path;
}

static int HexToBytes(const char *s, unsigned char *out, int max)
{
    int n = 0;
    unsigned int b;
    while (s[0] && s[1] && n < max && sscanf(s, "%2x", &b) == 1) { out[n++] = (unsigned char)b; s += 2; }
    return n;
}

static void BytesToHex(const unsigned char *b, int n, char *out)
{
    int i;
    for (i = 0; i < n; i++) sprintf(out + 2 * i, "%02X", b[i]);
    out[2 * n] = 0;
}

/* Reads the field file: the number of tags, or -1 when there is no file (no reader). */
static int LoadField(TAG *tags)
{
    char line[1024], *tok;
    int n = 0;
    FILE *f = fopen(FieldFile(), "r");
    if (!f) return -1;
    while (n < MAX_TAGS && fgets(line, sizeof line, f))
    {
        if (line[0] == '#') continue;
        tok = strtok(line, " \t\r\n");
        if (!tok) continue;
        memset(&tags[n], 0, sizeof(TAG));
        tags[n].epcLen = HexToBytes(tok, tags[n].epc, EPC_MAX);
        while ((tok = strtok(NULL, " \t\r\n")) != NULL)
        {
            if (strncmp(tok, "USER=", 5) == 0) HexToBytes(tok + 5, tags[n].user, USER_LEN);
            else if (strncmp(tok, "TID=", 4) == 0) HexToBytes(tok + 4, tags[n].tid, TID_LEN);
        }
        if (tags[n].epcLen > 0) n++;
    }
    fclose(f);
    return n;
}

static int SaveField(TAG *tags, int n)
{
    char hex[2 * USER_LEN + 1];
    int i;
    FILE *f = fopen(FieldFile(), "w");
    if (!f) return -1;
    for (i = 0; i < n; i++)
    {
        BytesToHex(tags[i].epc, tags[i].epcLen, hex);
        fprintf(f, "%s", hex);
        BytesToHex(tags[i].user, USER_LEN, hex);
        fprintf(f, " USER=%s", hex);
        BytesToHex(tags[i].tid, TID_LEN, hex);
        fprintf(f, " TID=%s\n", hex);
    }
    fclose(f);
    return 0;
}

static int IsOpen(const char *name)
{
    int i;
    for (i = 0; i < 8; i++) if (name && openNames[i][0] && strcmp(openNames[i], name) == 0) return 1;
    return 0;
}

int ROpen(const char *cReaderName, const char *cIOPortType, const char *cIOProtocol, const char *cIPAddr,
          int iSocketPort, int iComNum, int iReaderAddr)
{
    TAG tags[MAX_TAGS];
    int i, ret = NOT_OPENED;
    if (!cReaderName || LoadField(tags) < 0) return NOT_OPENED;
    pthread_mutex_lock(&lock);
    for (i = 0; i < 8 && ret != 0; i++)
        if (!openNames[i][0] || strcmp(openNames[i], cReaderName) == 0) { snprintf(openNames[i], 64, "%s", cReaderName); ret = 0; }
    pthread_mutex_unlock(&lock);
    return ret;
}

int RClose(const char *cReaderName)
{
    int i, ret = NOT_OPENED;
    pthread_mutex_lock(&lock);
    for (i = 0; i < 8; i++) if (cReaderName && strcmp(openNames[i], cReaderName) == 0) { openNames[i][0] = 0; ret = 0; }
    pthread_mutex_unlock(&lock);
    return ret;
}

int RClearReaderTagData(const char *cReaderName)
{
    if (!IsOpen(cReaderName)) return NOT_OPENED;
    pthread_mutex_lock(&lock);
    tableCount = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

int RSetTagLiveTime(const char *cReaderName, int iTime) { return IsOpen(cReaderName) ? 0 : NOT_OPENED; }

/* A poll of the field: every tag in it goes into the tag table (once; seen again, its count rises). */
int RRead(const char *cReaderName, const char *cCommand, char *ReplyBuffer)
{
    TAG tags[MAX_TAGS];
    int n, i, j;
    double now = (double)time(NULL);
    char hex[2 * EPC_MAX + 1];
    if (ReplyBuffer) ReplyBuffer[0] = 0;
    if (!IsOpen(cReaderName)) return NOT_OPENED;
    if ((n = LoadField(tags)) < 0) return READER_GONE;
    pthread_mutex_lock(&lock);
    for (i = 0; i < n; i++)
    {
        BytesToHex(tags[i].epc, tags[i].epcLen > (MAX_TAGINFO_LEN - 1) / 2 ? (MAX_TAGINFO_LEN - 1) / 2 : tags[i].epcLen, hex);
        for (j = 0; j < tableCount && strcmp(table[j].cID, hex) != 0; j++) ;
        if (j == tableCount && tableCount < MAX_TAG_NUM)
        {
            memset(&table[j], 0, sizeof(TAG_DATA_TYPE));
            snprintf(table[j].cID, MAX_TAGINFO_LEN, "%s", hex);
            table[j].iAnt = 1;
            table[j].tFirstTime = now;
            table[j].bLived = 1;
            tableCount++;
        }
        if (j < tableCount) { table[j].tLastTime = now; table[j].iLiveCount++; }
    }
    pthread_mutex_unlock(&lock);
    return 0;
}

int RGetReaderTagData(const char *cReaderName, void *p)
{
    READER_TAG_DATA_TYPE *d = (READER_TAG_DATA_TYPE *)p;
    if (!IsOpen(cReaderName) || !d) return NOT_OPENED;
    pthread_mutex_lock(&lock);
    memset(d, 0, sizeof(READER_TAG_DATA_TYPE));
    memcpy(d->StaticTagData, table, sizeof(TAG_DATA_TYPE) * tableCount);
    d->StaticTagCount = tableCount;
    d->AntStaticTagCount[0] = tableCount;
    pthread_mutex_unlock(&lock);
    return 0;
}

/* The bank of a tag as the air interface sees it: 0 reserved, 1 EPC (CRC, PC, EPC), 2 TID, 3 USER. */
static int Bank(TAG *t, int area, unsigned char *buf)
{
    int pc = (t->epcLen / 2) << 11;
    switch (area)
    {
    case 0: memset(buf, 0, 8); return 8;
    case 1: memset(buf, 0, 4 + EPC_MAX); buf[2] = (unsigned char)(pc >> 8); buf[3] = (unsigned char)pc;
            memcpy(buf + 4, t->epc, t->epcLen); return 4 + EPC_MAX;
    case 2: memcpy(buf, t->tid, TID_LEN); return TID_LEN;
    case 3: memcpy(buf, t->user, USER_LEN); return USER_LEN;
    }
    return -1;
}

/* Writes words [addr, addr+len) of a bank; an EPC written past the PC's length lengthens it. */
static int WriteBank(TAG *t, int area, int addr, int len, const unsigned char *data)
{
    unsigned char buf[4 + EPC_MAX];
    int size = Bank(t, area, buf), end = (addr + len) * 2;
    if (size < 0 || addr < 0 || len <= 0 || end > size || area == 0) return TAG_FAIL;
    memcpy(buf + addr * 2, data, len * 2);
    if (area == 1)
    {
        int epcLen = addr <= 1 ? ((buf[2] >> 3) & 0x1F) * 2 : (end - 4 > t->epcLen ? end - 4 : t->epcLen);
        memcpy(t->epc, buf + 4, EPC_MAX);
        t->epcLen = epcLen;
    }
    else if (area == 2) memcpy(t->tid, buf, TID_LEN);
    else memcpy(t->user, buf, USER_LEN);
    return 0;
}

/* Split "Cmd::a::b::..." into at most 8 fields (in place). */
static int Fields(char *s, char **f)
{
    int n = 0;
    char *p;
    f[n++] = s;
    while (n < 8 && (p = strstr(s, "::")) != NULL) { *p = 0; s = p + 2; f[n++] = s; }
    return n;
}

int RQuery(const char *cReaderName, const char *cCommand, char *ReplyBuffer)
{
    TAG tags[MAX_TAGS];
    char cmd[2048], *f[8];
    unsigned char buf[4 + EPC_MAX], data[4 + EPC_MAX];
    int n, k, ret = 0;
    if (ReplyBuffer) ReplyBuffer[0] = 0;
    if (!IsOpen(cReaderName) || !cCommand || !ReplyBuffer) return NOT_OPENED;
    snprintf(cmd, sizeof cmd, "%s", cCommand);
    k = Fields(cmd, f);
    if (strcmp(f[0], "Read6CTagData") == 0 || strcmp(f[0], "Write6CTagData") == 0 || strcmp(f[0], "Write6CTagEPC") == 0)
    {
        int epcCmd = strcmp(f[0], "Write6CTagEPC") == 0, area, addr, len;
        if (k < (f[0][0] == 'R' || epcCmd ? 6 : 7)) return TAG_FAIL;
        area = epcCmd ? 1 : atoi(f[2]);
        addr = atoi(f[epcCmd ? 3 : 4]);
        len = atoi(f[epcCmd ? 4 : 5]);
        if ((n = LoadField(tags)) < 0) return READER_GONE;
        if (n == 0) return TAG_FAIL;
        if (f[0][0] == 'R')
        {
            int size = Bank(&tags[0], area, buf);
            if (size < 0 || addr < 0 || len <= 0 || (addr + len) * 2 > size) return TAG_FAIL;
            BytesToHex(buf + addr * 2, len * 2, ReplyBuffer);
            return 0;
        }
        memset(data, 0, sizeof data);
        if (len * 2 > (int)sizeof data) return TAG_FAIL;
        HexToBytes(f[epcCmd ? 5 : 6], data, len * 2);
        pthread_mutex_lock(&lock);
        ret = WriteBank(&tags[0], area, addr, len, data);
        if (ret == 0 && epcCmd && addr >= 2) tags[0].epcLen = (addr + len) * 2 - 4; /* the EPC written is the whole EPC */
        if (ret == 0) ret = SaveField(tags, n);
        pthread_mutex_unlock(&lock);
    }
    if (ret == 0) strcpy(ReplyBuffer, "ok");
    return ret;
}
