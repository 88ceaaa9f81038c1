/*
 * Stand-in for the Windows KERNEL32 private-profile (INI) functions that
 * VelleVik/src/Util/FileUtil.cs calls through P/Invoke, so the program can
 * run under Mono on Linux. A dllmap in VelleVik.exe.config maps KERNEL32.DLL
 * to libKERNEL32.so, built with:
 *
 *     gcc -shared -fPIC -O2 -o libKERNEL32.so stubs/kernel32/kernel32.c
 *
 * Each call reads the whole file; there is no global state. Rules followed:
 * section and key names compare case-insensitively, names and values are
 * trimmed, ';' starts a comment line, one pair of matching outer quotes is
 * stripped from a value that is read, '\' in file names is taken as '/', and
 * lines may end in "\n" or "\r\n" (files are written with "\n").
 */
#define _POSIX_C_SOURCE 200809L
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **v; int n, cap; } Lines;

static void lines_insert(Lines *l, int at, const char *s)
{
    if (l->n == l->cap) {
        l->cap = l->cap ? l->cap * 2 : 16;
        l->v = realloc(l->v, l->cap * sizeof *l->v);
    }
    memmove(l->v + at + 1, l->v + at, (l->n - at) * sizeof *l->v);
    l->v[at] = strdup(s);
    l->n++;
}

static void lines_remove(Lines *l, int at)
{
    free(l->v[at]);
    memmove(l->v + at, l->v + at + 1, (l->n - at - 1) * sizeof *l->v);
    l->n--;
}

static void lines_free(Lines *l)
{
    for (int i = 0; i < l->n; i++) free(l->v[i]);
    free(l->v);
}

/* Copy of the file name with every '\' turned into '/'. */
static char *unix_path(const char *file)
{
    char *p = strdup(file);
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

/* Reads the file into lines with '\r' stripped; returns 0 if it can't be opened. */
static int read_lines(const char *file, Lines *l)
{
    char *path = unix_path(file);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return 0;
    char *line = NULL;
    size_t cap = 0;
    ssize_t len;
    while ((len = getline(&line, &cap, f)) >= 0) {
        while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r')) line[--len] = 0;
        lines_insert(l, l->n, line);
    }
    free(line);
    fclose(f);
    return 1;
}

static int write_lines(const char *file, const Lines *l)
{
    char *path = unix_path(file);
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) return 0;
    for (int i = 0; i < l->n; i++) fprintf(f, "%s\n", l->v[i]);
    return fclose(f) == 0;
}

/* Trims s in place and returns the start of the trimmed text. */
static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    size_t n = strlen(s);
    while (n > 0 && isspace((unsigned char)s[n - 1])) s[--n] = 0;
    return s;
}

/* If line is a section header, writes its trimmed name to out and returns 1. */
static int section_name(const char *line, char *out, size_t outsz)
{
    while (isspace((unsigned char)*line)) line++;
    if (*line != '[') return 0;
    const char *end = strchr(line, ']');
    size_t n = end ? (size_t)(end - line - 1) : strlen(line + 1);
    if (n >= outsz) n = outsz - 1;
    memcpy(out, line + 1, n);
    out[n] = 0;
    char *t = trim(out);
    memmove(out, t, strlen(t) + 1);
    return 1;
}

/* If line is a key line, copies it to buf and returns its trimmed value, with
   the trimmed key moved to the start of buf; else NULL. A line without '='
   is a key with an empty value. */
static char *key_line(const char *line, char *buf, size_t bufsz)
{
    snprintf(buf, bufsz, "%s", line);
    char *s = trim(buf);
    if (*s == 0 || *s == ';' || *s == '[') return NULL;
    char *eq = strchr(s, '=');
    char *val = eq ? trim(eq + 1) : s + strlen(s);
    if (eq) *eq = 0;
    s = trim(s);
    memmove(buf, s, strlen(s) + 1);
    return val;
}

/* Index of the header line of section app, or -1. */
static int find_section(const Lines *l, const char *app)
{
    char name[1024];
    for (int i = 0; i < l->n; i++)
        if (section_name(l->v[i], name, sizeof name) && strcasecmp(name, app) == 0) return i;
    return -1;
}

/* Index just past the last line of the section whose header is at sec. */
static int section_end(const Lines *l, int sec)
{
    char name[1024];
    int i = sec + 1;
    while (i < l->n && !section_name(l->v[i], name, sizeof name)) i++;
    return i;
}

/* Index of the line holding key in the section at sec, or -1. */
static int find_key(const Lines *l, int sec, const char *key, char *buf, size_t bufsz)
{
    int end = section_end(l, sec);
    for (int i = sec + 1; i < end; i++)
        if (key_line(l->v[i], buf, bufsz) && strcasecmp(buf, key) == 0) return i;
    return -1;
}

/* Value of key in section app with one pair of outer quotes stripped,
   pointing into buf; NULL if the section or key is missing. */
static char *lookup(const Lines *l, const char *app, const char *key, char *buf, size_t bufsz)
{
    int sec = find_section(l, app);
    int k = sec >= 0 ? find_key(l, sec, key, buf, bufsz) : -1;
    if (k < 0) return NULL;
    char *value = key_line(l->v[k], buf, bufsz);
    size_t n = strlen(value);
    if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0]) {
        value[n - 1] = 0;
        value++;
    }
    return value;
}

/* Copies a double-NUL-terminated list (names, total bytes len excluding the
   final NUL) into buf, truncating like Windows. */
static unsigned copy_list(const char *names, size_t len, char *buf, unsigned size)
{
    if (size < 2) { if (size) buf[0] = 0; return 0; }
    if (len + 1 <= size) {
        memcpy(buf, names, len);
        buf[len] = 0;
        if (len == 0) buf[1] = 0;
        return (unsigned)len;
    }
    memcpy(buf, names, size - 2);
    buf[size - 2] = buf[size - 1] = 0;
    return size - 2;
}

static unsigned get_string(const char *app, const char *key, const char *def,
                           char *buf, unsigned size, const char *file)
{
    if (!buf || size == 0) return 0;
    Lines l = {0};
    char tmp[4096];
    unsigned ret;
    if (file) read_lines(file, &l);

    if (!app || !key) {                        /* list section or key names */
        int sec = app ? find_section(&l, app) : -1;
        int from = sec + 1, to = app ? (sec < 0 ? 0 : section_end(&l, sec)) : l.n;
        char *names = malloc(1);
        size_t len = 0;
        for (int i = from; i < to; i++) {
            int hit = app ? key_line(l.v[i], tmp, sizeof tmp) != NULL
                          : section_name(l.v[i], tmp, sizeof tmp);
            if (!hit) continue;
            size_t n = strlen(tmp) + 1;
            names = realloc(names, len + n);
            memcpy(names + len, tmp, n);
            len += n;
        }
        ret = copy_list(names, len, buf, size);
        free(names);
    } else {
        const char *value = lookup(&l, app, key, tmp, sizeof tmp);
        if (!value) value = def ? def : "";
        size_t len = strlen(value);
        if (len > size - 1) len = size - 1;
        memcpy(buf, value, len);
        buf[len] = 0;
        ret = (unsigned)len;
    }
    lines_free(&l);
    return ret;
}

static unsigned get_int(const char *app, const char *key, int def, const char *file)
{
    Lines l = {0};
    char tmp[4096];
    int ret = def;
    if (app && key && file && read_lines(file, &l)) {
        char *p = lookup(&l, app, key, tmp, sizeof tmp);
        if (p) {
            int neg = *p == '-';
            unsigned v = 0;                    /* wraps like Windows on overflow */
            for (p += neg; isdigit((unsigned char)*p); p++) v = v * 10 + (unsigned)(*p - '0');
            ret = (int)(neg ? 0u - v : v);
        }
    }
    lines_free(&l);
    return (unsigned)ret;
}

static unsigned write_string(const char *app, const char *key, const char *value, const char *file)
{
    if (!app || !file) return 0;
    Lines l = {0};
    char tmp[4096];
    read_lines(file, &l);
    int sec = find_section(&l, app), changed = 1;

    if (!key) {                                /* delete the whole section */
        if (sec >= 0) for (int end = section_end(&l, sec); end > sec; end--) lines_remove(&l, sec);
        else changed = 0;
    } else {
        int k = sec >= 0 ? find_key(&l, sec, key, tmp, sizeof tmp) : -1;
        char *line = NULL;
        if (value) {
            line = malloc(strlen(key) + strlen(value) + 2);
            sprintf(line, "%s=%s", key, value);
        }
        if (!value) {                          /* delete the key */
            if (k >= 0) lines_remove(&l, k); else changed = 0;
        } else if (k >= 0) {                   /* replace in place */
            free(l.v[k]);
            l.v[k] = strdup(line);
        } else if (sec >= 0) {                 /* append to the end of the section */
            int at = section_end(&l, sec);
            while (at > sec + 1 && l.v[at - 1][strspn(l.v[at - 1], " \t")] == 0) at--;
            lines_insert(&l, at, line);
        } else {                               /* new section at the end of the file */
            snprintf(tmp, sizeof tmp, "[%s]", app);
            lines_insert(&l, l.n, tmp);
            lines_insert(&l, l.n, line);
        }
        free(line);
    }
    unsigned ok = changed ? (unsigned)write_lines(file, &l) : 1;
    lines_free(&l);
    return ok;
}

unsigned GetPrivateProfileString(const char *app, const char *key, const char *def,
                                 char *buf, unsigned size, const char *file)
{ return get_string(app, key, def, buf, size, file); }

unsigned GetPrivateProfileStringA(const char *app, const char *key, const char *def,
                                  char *buf, unsigned size, const char *file)
{ return get_string(app, key, def, buf, size, file); }

unsigned GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{ return get_int(app, key, def, file); }

unsigned GetPrivateProfileIntA(const char *app, const char *key, int def, const char *file)
{ return get_int(app, key, def, file); }

unsigned WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{ return write_string(app, key, value, file); }

unsigned WritePrivateProfileStringA(const char *app, const char *key, const char *value, const char *file)
{ return write_string(app, key, value, file); }
