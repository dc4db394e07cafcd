/* Stand-in for the Windows kernel32 INI-file calls that IniFiles.IniFile P/Invokes
 * (GetPrivateProfileStringA, WritePrivateProfileStringA), with the documented Windows
 * semantics, for Mono on Linux: DllImport("kernel32") resolves to libkernel32.so beside the
 * exe or on LD_LIBRARY_PATH. No CharSet on the imports = ANSI = UTF-8 char* under Mono.
 * Build (the MSBuild target puts it beside the exe; compiles clean under -Wall -Wextra):
 *   gcc -shared -fPIC -O2 -o $(OutDir)libkernel32.so stubs/kernel32/profile.c
 * Paths: '\' is read as '/'. Section and key names compare case-insensitively (ASCII),
 * surrounding blanks trimmed; a value in matching quotes loses them; lines starting with
 * ';' or '#' are comments. Writes keep every other line of the file as it was. */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *fix_path(const char *p)
{
    char *s = strdup(p ? p : ""), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

/* Whole file, NUL-terminated; an empty string when it can't be read. */
static char *load(const char *path)
{
    char *s = NULL; size_t n = 0;
    FILE *f = fopen(path, "rb");
    if (f) {
        FILE *m = open_memstream(&s, &n);
        char chunk[4096]; size_t k;
        while ((k = fread(chunk, 1, sizeof chunk, f)) > 0) fwrite(chunk, 1, k, m);
        fclose(m); fclose(f);
    }
    return s ? s : strdup("");
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Classifies one line (modified in place): 1 = [section] (name), 2 = key=value, 0 = other. */
static int parse(char *line, char **name, char **val)
{
    char *s = trim(line), *e;
    if (*s == '[') {
        if (!(e = strchr(s, ']'))) return 0;
        *e = 0; *name = trim(s + 1); return 1;
    }
    if (!*s || *s == ';' || *s == '#' || !(e = strchr(s, '='))) return 0;
    *e = 0; *name = trim(s); *val = trim(e + 1);
    return 2;
}

/* Next line of *p as a fresh copy (without '\n'); *raw_len = its length with the '\n'. */
static char *next_line(const char **p, size_t *raw_len)
{
    const char *s = *p, *e = strchr(s, '\n');
    size_t n = e ? (size_t)(e - s) : strlen(s);
    *raw_len = e ? n + 1 : n;
    *p = s + *raw_len;
    return strndup(s, n);
}

int GetPrivateProfileString(const char *sec, const char *key, const char *def,
                            char *buf, int size, const char *file)
{
    char *path = fix_path(file), *text = load(path), *line, *name, *val, *found = NULL;
    const char *p = text;
    size_t raw;
    long len = 0;
    int in = 0, kind, list = !sec || !key, cut = 0;
    free(path);
    if (!buf || size <= 0) { free(text); return 0; }
    while (*p && !found && !cut) {
        line = next_line(&p, &raw);
        kind = parse(line, &name, &val);
        if (kind == 1) in = sec && !strcasecmp(name, sec);
        if (list && ((!sec && kind == 1) || (in && kind == 2))) {   /* name + 0 byte */
            long n = (long)strlen(name);
            if (len + n + 2 > size) {         /* Windows: last name cut, two 0s, size - 2 */
                if (len < size - 2) memcpy(buf + len, name, size - 2 - len);
                cut = 1;
            } else {
                memcpy(buf + len, name, n); len += n; buf[len++] = 0;
            }
        } else if (!list && in && kind == 2 && !strcasecmp(name, key)) {
            size_t n = strlen(val);
            if (n >= 2 && (val[0] == '"' || val[0] == '\'') && val[n - 1] == val[0]) {
                val[n - 1] = 0; val++;
            }
            found = strdup(val);
        }
        free(line);
    }
    free(text);
    if (list) {
        if (size < 2) { buf[0] = 0; return 0; }
        if (cut) { buf[size - 2] = buf[size - 1] = 0; return size - 2; }
        buf[len] = 0;
        return (int)len;
    }
    if (!found) {                            /* default, trailing blanks removed */
        found = strdup(def ? def : "");
        for (len = strlen(found); len && isspace((unsigned char)found[len - 1]); ) found[--len] = 0;
    }
    len = (long)strlen(found);
    if (len > size - 1) len = size - 1;
    memcpy(buf, found, len); buf[len] = 0;
    free(found);
    return (int)len;
}

long WritePrivateProfileString(const char *sec, const char *key, const char *val, const char *file)
{
    char *path = fix_path(file), *text, *out = NULL, *line, *name, *v;
    const char *p, *start;
    size_t raw, n = 0, blanks = 0;   /* blanks: bytes of blank lines held back in the section */
    int in = 0, seen = 0, done = 0, kind;
    FILE *m, *f;
    if (!sec) { free(path); return 0; }
    text = load(path); p = text;
    m = open_memstream(&out, &n);
    while (*p) {
        start = p;
        line = next_line(&p, &raw);
        kind = parse(line, &name, &v);
        if (kind == 1 && in && !done && key && val) { fprintf(m, "%s=%s\n", key, val); done = 1; }
        if (kind == 1) { in = !strcasecmp(name, sec); seen |= in; }
        if (in && key && kind == 0 && !*trim(line)) { blanks += raw; free(line); continue; }
        if (blanks) fwrite(start - blanks, 1, blanks, m), blanks = 0;
        if (in && (!key || (kind == 2 && !done && !strcasecmp(name, key)))) {
            if (key && val) fprintf(m, "%s=%s\n", key, val);   /* replace; val NULL drops it */
            done = key != NULL;                                  /* key NULL drops every line */
        } else {
            fwrite(start, 1, raw, m);
            if (raw && start[raw - 1] != '\n') fputc('\n', m);
        }
        free(line);
    }
    if (key && val && !done) {
        if (!seen) fprintf(m, "%s[%s]\n", ftell(m) ? "\n" : "", sec);
        fprintf(m, "%s=%s\n", key, val);
    }
    if (blanks) fwrite(p - blanks, 1, blanks, m);
    fclose(m);
    f = fopen(path, "wb");
    done = f && fwrite(out, 1, n, f) == n;
    if (f && fclose(f) != 0) done = 0;
    free(out); free(text); free(path);
    return done;
}
