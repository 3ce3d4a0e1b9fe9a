/* Stand-in for the Aclas PS1X scale's PS1DLL.dll (the vendor's serial-port library, which can't be had here): the
 * calls 041 MELVIMEX.SolveZa AclasPS1XD imports. Built as libPS1DLL.so beside the assemblies (by 041's project),
 * where Mono's DllImport("PS1DLL.dll") finds it.
 *
 * What lies on the pan is fed from a text file: the one named by the environment setting PS1_STANDIN_WEIGHTS, else
 * scale-weights.txt beside this library (bin/); its first line is the gross weight in kg (e.g. 1.250). The scale is
 * on the port while the file exists: openport answers false without it, and every reading needs an open port.
 * GetWeight gives the net weight (gross - tare - zero) as text with 3 decimals; Peelskin takes what lies on the pan
 * as tare, ClearZero takes it as zero (CreateComm starts without either); SendPrice sets the unit price, GetAllValue gives "weight,price,amount",
 * GetKeyAndWeight "key,weight" (no key pressed: 0), GetTotalValue the amount. Strings are handed over in malloc'd
 * memory, which the caller's marshaller frees. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int opened;
static double tare, zero, price;

static int Gross(double *w)
{
    const char *env = getenv("PS1_STANDIN_WEIGHTS");
    char path[1024], line[128];
    Dl_info info;
    FILE *f;
    if (env && *env) snprintf(path, sizeof path, "%s", env);
    else if (dladdr((void *)Gross, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
        snprintf(path, sizeof path, "%.*s/scale-weights.txt", (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
    else snprintf(path, sizeof path, "scale-weights.txt");
    if (!(f = fopen(path, "r"))) return 0;
    *w = 0;
    if (fgets(line, sizeof line, f)) *w = atof(line);
    fclose(f);
    return 1;
}

static int Net(double *w)
{
    if (!opened || !Gross(w)) return 0;
    *w -= tare + zero;
    return 1;
}

static char *Text(const char *fmt, double a, double b, double c)
{
    char buf[128];
    snprintf(buf, sizeof buf, fmt, a, b, c);
    return strdup(buf);
}

void CreateComm(void) { opened = 0; tare = zero = price = 0; }
void destoryComm(void) { opened = 0; }
void closeport(void) { opened = 0; }

int openport(const char *iCom, int iBaud)
{
    double w;
    opened = iCom && *iCom && iBaud > 0 && Gross(&w);
    return opened;
}

char *GetWeight(void)
{
    double w;
    return Net(&w) ? Text("%.3f", w, 0, 0) : strdup("");
}

char *GetAllValue(void)
{
    double w;
    return Net(&w) ? Text("%.3f,%.2f,%.2f", w, price, w * price) : strdup("");
}

char *GetKeyAndWeight(void)
{
    double w;
    return Net(&w) ? Text("0,%.3f", w, 0, 0) : strdup("");
}

char *GetTotalValue(void)
{
    double w;
    return Net(&w) ? Text("%.2f", w * price, 0, 0) : strdup("");
}

int Peelskin(void)
{
    double w;
    if (!opened || !Gross(&w)) return 0;
    tare = w - zero;
    return 1;
}

int ClearZero(void)
{
    double w;
    if (!opened || !Gross(&w)) return 0;
    zero = w;
    tare = 0;
    return 1;
}

int SendPrice(double p)
{
    if (!opened) return 0;
    price = p;
    return 1;
}
