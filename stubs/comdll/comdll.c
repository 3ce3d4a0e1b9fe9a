/* Stand-in for the TP1100NA data collector's comdll.dll (the vendor's serial-port library, which can't be had
 * here): the same three calls, called by 033 MELVIMEX.Scanner TP1100NA. Built by 033's project as libcomdll.so
 * beside the assembly, where Mono's DllImport("comdll.dll") finds it.
 *
 * The collector's memory is a folder: the one named by the environment setting TP1100NA_STANDIN_DIR, else
 * tp1100na/ beside this library (bin/tp1100na). A collector is on the port while the folder exists; without it
 * every call answers -1 (no collector). Scanned codes are fed as the collector's files, e.g. 入库采集.txt with one
 * code a line (the client's own formats). GetHcFile copies a collector file to the PC (-2: no such file on the
 * collector), SendFileToHc copies a PC file to the collector, DelHcFile deletes a collector file. Port, baud rate,
 * attributes and the prompt flag are not used. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define NO_COLLECTOR (-1)
#define NO_FILE (-2)
#define COPY_FAILED (-3)

static int CollectorFile(const char *name, char *path, size_t size)
{
    const char *env = getenv("TP1100NA_STANDIN_DIR");
    struct stat st;
    Dl_info info;
    char dir[1024];
    if (env && *env) snprintf(dir, sizeof dir, "%s", env);
    else if (dladdr((void *)CollectorFile, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
        snprintf(dir, sizeof dir, "%.*s/tp1100na", (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
    else snprintf(dir, sizeof dir, "tp1100na");
    if (stat(dir, &st) != 0 || !S_ISDIR(st.st_mode)) return NO_COLLECTOR;
    snprintf(path, size, "%s/%s", dir, name ? name : "");
    return 0;
}

/* The PC side's path as the client gives it (C:\...\x or ...\x): backslashes become slashes. */
static void LocalPath(const char *p, char *out, size_t size)
{
    size_t i;
    if (p && strlen(p) >= 2 && p[1] == ':') p += 2;
    snprintf(out, size, "%s", p ? p : "");
    for (i = 0; out[i]; i++) if (out[i] == '\\') out[i] = '/';
}

static int Copy(const char *from, const char *to)
{
    char buf[8192];
    size_t n;
    FILE *in = fopen(from, "rb"), *out;
    if (!in) return NO_FILE;
    out = fopen(to, "wb");
    if (!out) { fclose(in); return COPY_FAILED; }
    while ((n = fread(buf, 1, sizeof buf, in)) > 0) fwrite(buf, 1, n, out);
    fclose(in);
    return fclose(out) == 0 ? 0 : COPY_FAILED;
}

int GetHcFile(int nPort, int nBaudrate, const char *lpszHcFileName, const char *lpszSaveAs, int fPrompt)
{
    char hc[2048], pc[2048];
    if (CollectorFile(lpszHcFileName, hc, sizeof hc) != 0) return NO_COLLECTOR;
    LocalPath(lpszSaveAs, pc, sizeof pc);
    return Copy(hc, pc);
}

int SendFileToHc(int nPort, int nBaudrate, const char *lpszHcFileName, const char *lpszOpenFileName, int nAttrib, int fPrompt)
{
    char hc[2048], pc[2048];
    int ret;
    if (CollectorFile(lpszHcFileName, hc, sizeof hc) != 0) return NO_COLLECTOR;
    LocalPath(lpszOpenFileName, pc, sizeof pc);
    ret = Copy(pc, hc);
    return ret == NO_FILE ? COPY_FAILED : ret;
}

int DelHcFile(int nPort, int nBaudrate, const char *lpszHcFileName, int fPrompt)
{
    char hc[2048];
    if (CollectorFile(lpszHcFileName, hc, sizeof hc) != 0) return NO_COLLECTOR;
    return remove(hc) == 0 ? 0 : NO_FILE;
}
