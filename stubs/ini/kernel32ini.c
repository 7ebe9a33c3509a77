/*
 * Stand-in for the INI ("private profile") calls of Windows' kernel32, for Mono on Linux.
 * The code declares them with [DllImport("kernel32")] (001 IniFileUtility.cs, 026 INIFile.cs,
 * 030 IniFile.cs); a Mono dllmap sends "kernel32" to this library, libkernel32ini.so, so that the
 * programs' INI files are read and written for real. Built with the machine's cc by
 * 030_MILELORUtility/MILELOR.Utility.csproj. Strings arrive as UTF-8 (Mono's default marshalling);
 * names of sections and keys compare without regard to ASCII case, as on Windows; backslashes in
 * a path are taken as slashes.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int n, cap; const char *eol; } Ini;

static char *fix_path(const char *p)
{
    char *s = strdup(p), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static void add_line(Ini *ini, int at, char *s)
{
    if (ini->n == ini->cap) {
        ini->cap = ini->cap ? ini->cap * 2 : 32;
        ini->line = realloc(ini->line, ini->cap * sizeof(char *));
    }
    memmove(ini->line + at + 1, ini->line + at, (ini->n - at) * sizeof(char *));
    ini->line[at] = s;
    ini->n++;
}

static void del_line(Ini *ini, int at)
{
    free(ini->line[at]);
    memmove(ini->line + at, ini->line + at + 1, (ini->n - at - 1) * sizeof(char *));
    ini->n--;
}

/* Reads the file into lines; a missing file gives no lines. */
static void load(Ini *ini, const char *path)
{
    FILE *f = fopen(path, "rb");
    long len;
    char *buf, *p, *e;
    memset(ini, 0, sizeof *ini);
    ini->eol = "\r\n";
    if (!f) return;
    fseek(f, 0, SEEK_END); len = ftell(f); fseek(f, 0, SEEK_SET);
    buf = malloc(len + 1);
    len = (long)fread(buf, 1, len, f);
    fclose(f);
    buf[len] = 0;
    if (len && !strchr(buf, '\r')) ini->eol = "\n";
    for (p = buf; *p; p = *e ? e + 1 : e) {
        e = p + strcspn(p, "\n");
        add_line(ini, ini->n, strndup(p, e - p > 0 && e[-1] == '\r' ? e - p - 1 : e - p));
    }
    free(buf);
}

static int save(Ini *ini, const char *path)
{
    FILE *f = fopen(path, "wb");
    int i;
    if (!f) return 0;
    for (i = 0; i < ini->n; i++) fprintf(f, "%s%s", ini->line[i], ini->eol);
    return fclose(f) == 0;
}

static void drop(Ini *ini)
{
    while (ini->n) del_line(ini, ini->n - 1);
    free(ini->line);
}

/* Trims blanks in place (and a UTF-8 byte order mark in front); returns the start. */
static char *trim(char *s, size_t *len)
{
    size_t n;
    if (!strncmp(s, "\xEF\xBB\xBF", 3)) s += 3;
    while (*s && isspace((unsigned char)*s)) s++;
    n = strlen(s);
    while (n && isspace((unsigned char)s[n - 1])) n--;
    *len = n;
    return s;
}

/* Section name of a "[name]" line, copied into out; 0 when the line is no header. */
static int header(const char *line, char *out, size_t outsz)
{
    size_t n;
    char *t = trim((char *)line, &n), *e, *c;
    if (n < 2 || *t != '[' || !(e = memchr(t, ']', n))) return 0;
    c = strndup(t + 1, e - t - 1);
    t = trim(c, &n);
    snprintf(out, outsz, "%.*s", (int)n, t);
    free(c);
    return 1;
}

/* Key of a "key=value" line into out, with a pointer to the raw value; 0 for other lines. */
static int keyline(const char *line, char *out, size_t outsz, const char **val)
{
    size_t n;
    const char *eq = strchr(line, '=');
    char *k, *t;
    if (!eq) return 0;
    k = strndup(line, eq - line);
    t = trim(k, &n);
    if (!n || *t == ';') { free(k); return 0; }
    snprintf(out, outsz, "%.*s", (int)n, t);
    free(k);
    *val = eq + 1;
    return 1;
}

/* Index of the header line of section sec, or -1; *end gets the index after its last line. */
static int find_section(Ini *ini, const char *sec, int *end)
{
    char name[1024];
    int i, j;
    for (i = 0; i < ini->n; i++) {
        if (!header(ini->line[i], name, sizeof name) || strcasecmp(name, sec)) continue;
        for (j = i + 1; j < ini->n && !header(ini->line[j], name, sizeof name); j++) ;
        *end = j;
        return i;
    }
    return -1;
}

static int find_key(Ini *ini, int from, int to, const char *key, const char **val)
{
    char name[1024];
    for (; from < to; from++)
        if (keyline(ini->line[from], name, sizeof name, val) && !strcasecmp(name, key)) return from;
    return -1;
}

/* Copies s (n bytes) into ret of size bytes, cut at a whole UTF-8 character; returns bytes copied. */
static unsigned copy_out(char *ret, unsigned size, const char *s, size_t n)
{
    if (!size) return 0;
    if (n > size - 1) {
        n = size - 1;
        while (n && ((unsigned char)s[n] & 0xC0) == 0x80) n--;
    }
    memcpy(ret, s, n);
    ret[n] = 0;
    return (unsigned)n;
}

/* Appends name plus its terminator to a double-NUL list; returns the new position. */
static unsigned list_add(char *ret, unsigned size, unsigned pos, const char *name)
{
    size_t n = strlen(name);
    if (size < 2 || pos + n + 2 > size) return pos;
    memcpy(ret + pos, name, n + 1);
    ret[pos + n + 1] = 0;
    return pos + (unsigned)n + 1;
}

unsigned GetPrivateProfileString(const char *section, const char *key, const char *def,
                                 char *ret, unsigned size, const char *file)
{
    Ini ini;
    char *path, name[1024];
    const char *val;
    unsigned pos = 0;
    int i, s, end;
    size_t n;
    if (!ret || !size) return 0;
    ret[0] = 0;
    if (size > 1) ret[1] = 0;
    if (!file) return 0;
    path = fix_path(file);
    load(&ini, path);
    free(path);
    if (!section) {                           /* all section names */
        for (i = 0; i < ini.n; i++)
            if (header(ini.line[i], name, sizeof name)) pos = list_add(ret, size, pos, name);
    } else if ((s = find_section(&ini, section, &end)) >= 0 && !key) {   /* all keys of a section */
        for (i = s + 1; i < end; i++)
            if (keyline(ini.line[i], name, sizeof name, &val)) pos = list_add(ret, size, pos, name);
    } else if (key && s >= 0 && (i = find_key(&ini, s + 1, end, key, &val)) >= 0) {
        char *v = strdup(val), *t = trim(v, &n);
        if (n >= 2 && (t[0] == '"' || t[0] == '\'') && t[n - 1] == t[0]) { t++; n -= 2; }
        pos = copy_out(ret, size, t, n);
        free(v);
    } else if (key && def) {
        char *d = strdup(def), *t = trim(d, &n);
        pos = copy_out(ret, size, t, n);
        free(d);
    }
    drop(&ini);
    return pos;
}

/* A NULL value deletes the key, a NULL key the whole section; a NULL section only flushes (a no-op). */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    Ini ini;
    char *path, *line;
    const char *val;
    int s, end, i, ok;
    if (!section || !file) return 0;
    path = fix_path(file);
    load(&ini, path);
    s = find_section(&ini, section, &end);
    if (!key) {
        if (s >= 0) while (end-- > s) del_line(&ini, s);
    } else if (!value) {
        if (s >= 0 && (i = find_key(&ini, s + 1, end, key, &val)) >= 0) del_line(&ini, i);
    } else {
        line = malloc(strlen(key) + strlen(value) + 2);
        sprintf(line, "%s=%s", key, value);
        if (s < 0) {
            char *h = malloc(strlen(section) + 3);
            sprintf(h, "[%s]", section);
            add_line(&ini, ini.n, h);
            add_line(&ini, ini.n, line);
        } else if ((i = find_key(&ini, s + 1, end, key, &val)) >= 0) {
            free(ini.line[i]);
            ini.line[i] = line;
        } else {
            while (end > s + 1 && !ini.line[end - 1][0]) end--;   /* after the section's last non-blank line */
            add_line(&ini, end, line);
        }
    }
    ok = save(&ini, path);
    drop(&ini);
    free(path);
    return ok;
}
