/* Stand-in for the Windows profile functions of kernel32 that the programs' INI classes import
   (GetPrivateProfileString, WritePrivateProfileString). Mono resolves DllImport("kernel32") to
   libkernel32.so beside the program. Windows behaviour: section and key compared without case,
   the default returned when a key is missing, file and section created on write, '\' read as '/'. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *p)
{
    char *s = strdup(p ? p : ""), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n;
    char *buf;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

/* Finds key in section; returns 1 and copies the value when found. */
static int lookup(const char *text, const char *section, const char *key, char *out, size_t outsz)
{
    char line[4096], *l, *eq, *end;
    const char *p = text;
    int in = 0;
    while (p && *p) {
        size_t len = strcspn(p, "\n");
        if (len >= sizeof line) len = sizeof line - 1;
        memcpy(line, p, len); line[len] = 0;
        p += len; if (*p == '\n') p++;
        l = trim(line);
        if (*l == '[') {
            end = strchr(l, ']');
            if (end) *end = 0;
            in = strcasecmp(trim(l + 1), section) == 0;
        } else if (in && (eq = strchr(l, '=')) != NULL) {
            *eq = 0;
            if (strcasecmp(trim(l), key) == 0) {
                snprintf(out, outsz, "%s", trim(eq + 1));
                return 1;
            }
        }
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char *path = unix_path(file), *text = read_all(path);
    char value[4096];
    if (!text || !section || !key || !lookup(text, section, key, value, sizeof value))
        snprintf(value, sizeof value, "%s", def ? def : "");
    free(text); free(path);
    if (size <= 0) return 0;
    snprintf(ret, size, "%s", value);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *path = unix_path(file), *text = read_all(path);
    const char *p;
    char line[4096], *l, *end, *eq;
    int in = 0, done = 0, seen = 0;
    FILE *f;
    if (!section || !key) { free(text); free(path); return 0; }
    f = fopen(path, "wb");
    if (!f) { free(text); free(path); return 0; }
    for (p = text; p && *p;) {
        size_t len = strcspn(p, "\n"), n = len;
        if (n >= sizeof line) n = sizeof line - 1;
        memcpy(line, p, n); line[n] = 0;
        p += len; if (*p == '\n') p++;
        l = trim(line);
        if (*l == '[') {
            if (in && !done) { fprintf(f, "%s=%s\n", key, val ? val : ""); done = 1; }
            end = strchr(l, ']');
            if (end) *end = 0;
            in = strcasecmp(trim(l + 1), section) == 0;
            if (in) seen = 1;
            if (end) *end = ']';
            fprintf(f, "%s\n", l);
            continue;
        }
        if (in && !done && (eq = strchr(l, '=')) != NULL) {
            char k[4096];
            size_t kl = (size_t)(eq - l);
            memcpy(k, l, kl); k[kl] = 0;
            if (strcasecmp(trim(k), key) == 0) {
                fprintf(f, "%s=%s\n", key, val ? val : "");
                done = 1;
                continue;
            }
        }
        if (*l) fprintf(f, "%s\n", l);
    }
    if (!done) {
        if (!seen) fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val ? val : "");
    }
    fclose(f);
    free(text); free(path);
    return 1;
}
