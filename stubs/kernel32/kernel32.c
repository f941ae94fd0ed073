/* Stand-in for Windows' kernel32.dll on Linux under Mono: the calls this repository makes by
 * DllImport. GetPrivateProfileStringW / WritePrivateProfileStringW (022 RegistryBase) read and
 * write real INI files with the Windows rules: section and key names case-insensitive, default
 * when missing, NULL key lists the keys, NULL section lists the sections, writing creates the
 * file, section and key, NULL value deletes the key, NULL key deletes the section, return value
 * = characters copied. Strings arrive as UTF-16 (CharSet.Unicode); files are UTF-8 (a BOM and
 * CRLF line ends are kept). Backslashes in the file name are path separators, as on Windows.
 * AllocConsole / FreeConsole (016) succeed: a process here already has its terminal.
 * GetCurrentProcessId (Microsoft.Data.SqlClient under SMO, 006's database backup) is getpid.
 * Routed to by a <dllmap dll="i:kernel32.dll"> in the calling assembly's .config file. */
#include <ctype.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef uint16_t wchar;

static char *to_utf8(const wchar *w)
{
    if (!w) return NULL;
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *p = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return s;
}

/* UTF-8 (n bytes, may hold NULs) to UTF-16; a byte that is no valid UTF-8 is read as Latin-1. */
static size_t to_utf16(const unsigned char *s, size_t n, wchar *out)
{
    size_t k = 0;
    for (size_t i = 0; i < n;) {
        uint32_t c = s[i];
        int len = c >= 0xF0 && c < 0xF8 ? 4 : c >= 0xE0 ? 3 : c >= 0xC0 ? 2 : 1;
        if (c >= 0xF8 || i + len > n) len = 1;
        for (int j = 1; j < len; j++)
            if ((s[i + j] & 0xC0) != 0x80) len = 1;
        if (len > 1) {
            c &= 0x3F >> (len - 1);
            for (int j = 1; j < len; j++) c = c << 6 | (s[i + j] & 0x3F);
        }
        i += len;
        if (c >= 0x10000) { out[k++] = 0xD800 + ((c - 0x10000) >> 10); out[k++] = 0xDC00 + ((c - 0x10000) & 0x3FF); }
        else out[k++] = c;
    }
    return k;
}

/* The file as lines (without line ends). */
typedef struct { char **line; size_t count; int bom, crlf; } ini;

static char *path_of(const wchar *file)
{
    char *path = to_utf8(file);
    for (char *p = path; *p; p++) if (*p == '\\') *p = '/';
    return path;
}

static void ini_read(ini *f, const char *path)
{
    memset(f, 0, sizeof *f);
    FILE *fp = fopen(path, "rb");
    if (!fp) return;
    char *data = NULL;
    size_t size = 0, cap = 0, got;
    char buf[4096];
    while ((got = fread(buf, 1, sizeof buf, fp)) > 0) {
        if (size + got + 1 > cap) data = realloc(data, cap = (size + got + 1) * 2);
        memcpy(data + size, buf, got);
        size += got;
    }
    fclose(fp);
    if (!data) return;
    data[size] = 0;
    char *p = data;
    if (size >= 3 && memcmp(p, "\xEF\xBB\xBF", 3) == 0) { f->bom = 1; p += 3; }
    f->crlf = strstr(p, "\r\n") != NULL;
    while (*p) {
        char *end = strchr(p, '\n');
        size_t len = end ? (size_t)(end - p) : strlen(p);
        char *line = strndup(p, len);
        if (len && line[len - 1] == '\r') line[len - 1] = 0;
        f->line = realloc(f->line, (f->count + 1) * sizeof(char *));
        f->line[f->count++] = line;
        p += len + (end ? 1 : 0);
    }
    free(data);
}

static void ini_free(ini *f)
{
    for (size_t i = 0; i < f->count; i++) free(f->line[i]);
    free(f->line);
}

static int ini_write(ini *f, const char *path)
{
    FILE *fp = fopen(path, "wb");
    if (!fp) return 0;
    if (f->bom) fputs("\xEF\xBB\xBF", fp);
    for (size_t i = 0; i < f->count; i++) fprintf(fp, "%s%s", f->line[i], f->crlf ? "\r\n" : "\n");
    return fclose(fp) == 0;
}

/* Trimmed span [*s, *s + *n). */
static void trim(const char **s, size_t *n)
{
    while (*n && isspace((unsigned char)**s)) { (*s)++; (*n)--; }
    while (*n && isspace((unsigned char)(*s)[*n - 1])) (*n)--;
}

/* Section name of a "[name]" line, or NULL. */
static const char *section_of(const char *line, size_t *n)
{
    const char *s = line;
    while (isspace((unsigned char)*s)) s++;
    const char *end = strchr(s, ']');
    if (*s != '[' || !end) return NULL;
    s++;
    *n = end - s;
    trim(&s, n);
    return s;
}

/* Key of a "key=value" line, or NULL; *value points after the '='. */
static const char *key_of(const char *line, size_t *n, const char **value)
{
    const char *s = line, *eq = strchr(line, '=');
    while (isspace((unsigned char)*s)) s++;
    if (!eq || *s == ';' || *s == '[') return NULL;
    *n = eq - s;
    trim(&s, n);
    *value = eq + 1;
    return s;
}

static int same(const char *a, size_t n, const char *name)
{
    return strlen(name) == n && strncasecmp(a, name, n) == 0;
}

/* Index of the section's header line, or -1; *end = index after its last line. */
static long find_section(ini *f, const char *app, size_t *end)
{
    size_t n;
    for (size_t i = 0; i < f->count; i++) {
        const char *s = section_of(f->line[i], &n);
        if (s && same(s, n, app)) {
            size_t j = i + 1;
            while (j < f->count && !section_of(f->line[j], &n)) j++;
            *end = j;
            return i;
        }
    }
    return -1;
}

static long find_key(ini *f, long from, size_t end, const char *key, const char **value)
{
    size_t n;
    for (size_t i = from + 1; i < end; i++) {
        const char *k = key_of(f->line[i], &n, value);
        if (k && same(k, n, key)) return i;
    }
    return -1;
}

int GetPrivateProfileStringW(const wchar *lpAppName, const wchar *lpKeyName, const wchar *lpDefault,
                             wchar *lpReturnedString, int nSize, const wchar *lpFileName)
{
    char *app = to_utf8(lpAppName), *key = to_utf8(lpKeyName), *def = to_utf8(lpDefault), *path = path_of(lpFileName);
    ini f;
    ini_read(&f, path);
    /* Result as UTF-8; a list holds each name followed by a NUL. */
    char *out = malloc(1);
    size_t len = 0, n, end = 0;
    int list = !app || !key;
    const char *value, *s;
    long sec = app ? find_section(&f, app, &end) : -1;
    for (size_t i = 0; list && i < f.count; i++) {
        if (app) s = (long)i > sec && i < end ? key_of(f.line[i], &n, &value) : NULL;
        else s = section_of(f.line[i], &n);
        if (!s) continue;
        out = realloc(out, len + n + 1);
        memcpy(out + len, s, n);
        len += n;
        out[len++] = 0;
    }
    if (!list) {
        long k = sec >= 0 ? find_key(&f, sec, end, key, &value) : -1;
        s = k >= 0 ? value : def ? def : "";
        n = strlen(s);
        trim(&s, &n);
        /* Matching quotes around a value are dropped. */
        if (k >= 0 && n >= 2 && (s[0] == '"' || s[0] == '\'') && s[n - 1] == s[0]) { s++; n -= 2; }
        out = realloc(out, n + 1);
        memcpy(out, s, n);
        len = n;
    }
    wchar *w = malloc((len + 1) * sizeof(wchar));
    size_t wlen = to_utf16((const unsigned char *)out, len, w);
    int result = 0;
    if (nSize > 0 && lpReturnedString) {
        if (!list) {
            result = wlen < (size_t)nSize ? (int)wlen : nSize - 1;
            memcpy(lpReturnedString, w, result * sizeof(wchar));
            lpReturnedString[result] = 0;
        } else if (wlen + 1 <= (size_t)nSize) {
            /* The list ends with one more NUL; the count leaves it out. */
            memcpy(lpReturnedString, w, wlen * sizeof(wchar));
            lpReturnedString[wlen] = 0;
            if (wlen == 0 && nSize > 1) lpReturnedString[1] = 0;
            result = (int)wlen;
        } else if (nSize >= 2) {
            result = nSize - 2;
            memcpy(lpReturnedString, w, result * sizeof(wchar));
            lpReturnedString[result] = lpReturnedString[result + 1] = 0;
        } else {
            lpReturnedString[0] = 0;
        }
    }
    free(w); free(out); ini_free(&f);
    free(app); free(key); free(def); free(path);
    return result;
}

int WritePrivateProfileStringW(const wchar *lpAppName, const wchar *lpKeyName, const wchar *lpString, const wchar *lpFileName)
{
    if (!lpAppName || !lpFileName) { errno = EINVAL; return 0; }
    char *app = to_utf8(lpAppName), *key = to_utf8(lpKeyName), *val = to_utf8(lpString), *path = path_of(lpFileName);
    ini f;
    ini_read(&f, path);
    size_t end;
    const char *value;
    long sec = find_section(&f, app, &end);
    int ok = 1, changed = 1;
    if (!key) {
        /* No key: the whole section goes. */
        if (sec < 0) changed = 0;
        else {
            for (size_t i = sec; i < end; i++) free(f.line[i]);
            memmove(f.line + sec, f.line + end, (f.count - end) * sizeof(char *));
            f.count -= end - sec;
        }
    } else {
        long k = sec >= 0 ? find_key(&f, sec, end, key, &value) : -1;
        if (!val) {
            /* No value: the key goes. */
            if (k < 0) changed = 0;
            else {
                free(f.line[k]);
                memmove(f.line + k, f.line + k + 1, (f.count - k - 1) * sizeof(char *));
                f.count--;
            }
        } else {
            char *line = malloc(strlen(key) + strlen(val) + 2);
            sprintf(line, "%s=%s", key, val);
            if (k >= 0) { free(f.line[k]); f.line[k] = line; }
            else {
                size_t at = f.count, add = 1;
                if (sec >= 0) {
                    /* After the section's last entry, before blank lines that end it. */
                    at = end;
                    while (at > (size_t)sec + 1 && f.line[at - 1][strspn(f.line[at - 1], " \t")] == 0) at--;
                } else add = 2;
                f.line = realloc(f.line, (f.count + add) * sizeof(char *));
                memmove(f.line + at + add, f.line + at, (f.count - at) * sizeof(char *));
                if (sec < 0) {
                    f.line[at] = malloc(strlen(app) + 3);
                    sprintf(f.line[at], "[%s]", app);
                }
                f.line[at + add - 1] = line;
                f.count += add;
            }
        }
    }
    if (changed) ok = ini_write(&f, path);
    ini_free(&f);
    free(app); free(key); free(val); free(path);
    return ok;
}

int AllocConsole(void) { return 1; }

int FreeConsole(void) { return 1; }

unsigned int GetCurrentProcessId(void) { return (unsigned int)getpid(); }
