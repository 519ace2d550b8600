/* Stand-in for KERNEL32.DLL GetPrivateProfileStringW and WritePrivateProfileStringW, as
 * Configurations/IniFile.cs calls them: an .ini file in UTF-16LE with a byte-order mark.
 * Strings are UTF-16 (uint16_t), as Mono marshals CharSet.Unicode. Section and key names match
 * without regard to ASCII case, blanks around names and values trimmed. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

typedef uint16_t wc;

static size_t wlen(const wc *s) { size_t n = 0; while (s[n]) n++; return n; }
static int blank(wc c) { return c == ' ' || c == '\t' || c == '\r'; }
static wc fold(wc c) { return c >= 'a' && c <= 'z' ? c - 32 : c; }

static void trim(const wc *t, size_t *b, size_t *e)
{
    while (*b < *e && blank(t[*b])) ++*b;
    while (*e > *b && blank(t[*e - 1])) --*e;
}

/* t[b, e) against the name s, trimmed, ASCII case folded */
static int same(const wc *t, size_t b, size_t e, const wc *s)
{
    size_t sb = 0, se = wlen(s);
    trim(t, &b, &e);
    trim(s, &sb, &se);
    if (e - b != se - sb) return 0;
    while (b < e) if (fold(t[b++]) != fold(s[sb++])) return 0;
    return 1;
}

/* Opens the UTF-16 path converted to UTF-8. */
static FILE *open16(const wc *path, const char *mode)
{
    size_t n = wlen(path), o = 0;
    char *p = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = path[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n)
            c = 0x10000 + ((c - 0xD800) << 10) + (path[++i] - 0xDC00);
        if (c < 0x80) p[o++] = c;
        else if (c < 0x800) { p[o++] = 0xC0 | c >> 6; p[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { p[o++] = 0xE0 | c >> 12; p[o++] = 0x80 | (c >> 6 & 0x3F); p[o++] = 0x80 | (c & 0x3F); }
        else { p[o++] = 0xF0 | c >> 18; p[o++] = 0x80 | (c >> 12 & 0x3F); p[o++] = 0x80 | (c >> 6 & 0x3F); p[o++] = 0x80 | (c & 0x3F); }
    }
    p[o] = 0;
    FILE *f = fopen(p, mode);
    free(p);
    return f;
}

/* The file's text without its byte-order mark, or NULL when it cannot be read. */
static wc *load(const wc *path, size_t *n)
{
    FILE *f = open16(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    rewind(f);
    wc *t = malloc(size + 2);
    *n = fread(t, 1, size, f) / 2;
    fclose(f);
    size_t skip = *n && t[0] == 0xFEFF;
    for (size_t i = skip; i < *n; i++) t[i - skip] = t[i];
    *n -= skip;
    return t;
}

/* Looks for key in [section]: 2 when found, value in t[*vb, *ve); 1 when only the section is
 * there, *vb after its last non-blank line; 0 when the section is missing. */
static int find(const wc *t, size_t n, const wc *section, const wc *key, size_t *vb, size_t *ve)
{
    int in = 0;
    for (size_t p = 0; p < n;) {
        size_t b = p, e = p;
        while (e < n && t[e] != '\n') e++;
        p = e < n ? e + 1 : n;
        trim(t, &b, &e);
        if (b < e && t[b] == '[') {
            size_t c = b;
            while (c < e && t[c] != ']') c++;
            if (in) return 1;
            if ((in = same(t, b + 1, c, section))) *vb = p;
        } else if (in && b < e) {
            size_t q = b;
            while (q < e && t[q] != '=') q++;
            *vb = p;
            if (q < e && same(t, b, q, key)) {
                *vb = q + 1;
                *ve = e;
                trim(t, vb, ve);
                return 2;
            }
        }
    }
    return in;
}

uint32_t GetPrivateProfileStringW(const wc *lpAppName, const wc *lpKeyName, const wc *lpDefault,
                                  wc *lpReturnedString, uint32_t nSize, const wc *lpFileName)
{
    size_t n = 0, vb, ve, len = 0;
    wc *t = load(lpFileName, &n);
    static const wc empty[] = { 0 };
    const wc *src = lpDefault ? lpDefault : empty;
    if (t && find(t, n, lpAppName, lpKeyName, &vb, &ve) == 2) {
        src = t + vb;
        len = ve - vb;
    } else {
        len = wlen(src);
    }
    if (nSize == 0) len = 0;
    else if (len > nSize - 1) len = nSize - 1;
    for (size_t i = 0; i < len; i++) lpReturnedString[i] = src[i];
    if (nSize) lpReturnedString[len] = 0;
    free(t);
    return len;
}

static void put(wc *o, size_t *m, const wc *s, size_t n)
{
    for (size_t i = 0; i < n; i++) o[(*m)++] = s[i];
}

uint32_t WritePrivateProfileStringW(const wc *lpAppName, const wc *lpKeyName, const wc *lpString,
                                    const wc *lpFileName)
{
    static const wc crlf[] = { '\r', '\n' }, eq[] = { '=' }, lb[] = { '[' }, rb[] = { ']' };
    size_t n = 0, vb, ve, m = 0;
    wc *t = load(lpFileName, &n);
    if (!t) t = calloc(1, 2);
    size_t ls = wlen(lpAppName), lk = wlen(lpKeyName), lv = wlen(lpString);
    wc *o = malloc((n + ls + lk + lv + 10) * 2);
    int found = find(t, n, lpAppName, lpKeyName, &vb, &ve);
    if (found == 0) vb = n;
    if (found < 2) ve = vb;
    put(o, &m, t, vb);
    if (found < 2 && vb > 0 && t[vb - 1] != '\n') put(o, &m, crlf, 2);
    if (found == 0) {
        put(o, &m, lb, 1);
        put(o, &m, lpAppName, ls);
        put(o, &m, rb, 1);
        put(o, &m, crlf, 2);
    }
    if (found < 2) {
        put(o, &m, lpKeyName, lk);
        put(o, &m, eq, 1);
    }
    put(o, &m, lpString, lv);
    if (found < 2) put(o, &m, crlf, 2);
    put(o, &m, t + ve, n - ve);
    free(t);
    FILE *f = open16(lpFileName, "wb");
    static const wc bom[] = { 0xFEFF };
    int ok = f && fwrite(bom, 2, 1, f) == 1 && fwrite(o, 2, m, f) == m;
    if (f && fclose(f) != 0) ok = 0;
    free(o);
    return ok;
}
