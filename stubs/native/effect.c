/*
 * Stand-in for effect.dll, the maker's native effect library (not to be had), called by
 * EffectAdjustmentCanvas.EffectImage through DordarioEffectEntry (cdecl, 4-byte BOOL result).
 *
 * In:  img->tr_image  tr_width x tr_height x tr_channel bytes (8-bit RGB), the picture on white;
 *      img->mask      tr_width x tr_height bytes, the cut-out: 255 = keep, 0 = cut;
 *      out->width, out->height  the stamp size (the picture is scaled to it);
 *      efNum          the effect (EffectType 0..14), p the adjustment values (EffectParamSt).
 * Out: out->image     width x height bytes, the stamp: 0 = ink (black), 255 = paper (white);
 *      out->mask      width x height bytes, 255 = stamp (cut-out plus edge band), 0 = outside.
 *
 * One pipeline for every effect: the picture is scaled (wobbled by Yugami) and turned grey with
 * Contrast, then drawn by the effect's family:
 *   tone (Standard, Pop): darker than Black is ink, darker than Gray is the pattern (mesh if none);
 *   real: between Black and Gray an ordered dither of the tone;
 *   line: edges stronger than LineThreshold allows; comic: line plus tone with a dot screen;
 *   scan (GraffitiScan): darker than LineThreshold; lines and scan grow by LineThickness;
 *   silhouette: everything darker than LineThreshold, filled with the pattern (solid if none).
 * XorFlag swaps ink and paper inside the cut-out; a band of EdgeThickness pixels round it takes
 * EdgePattern; Kasure wears the ink away. Everything outside the cut-out and band is white.
 * Effects 6-8 are 0-2 for the stamp tools, 9-11 tone, 12-14 are 0, 2 and 4 for the edge.
 */
#include <stdlib.h>
#include <string.h>

typedef struct {
    unsigned char *tr_image;
    unsigned char *mask;
    int tr_width, tr_height, tr_channel, tr_depth;
} StampImage;

typedef struct {
    unsigned char *image;
    unsigned char *mask;
    int width, height;
} UserStampSize;

typedef struct {
    int XorFlag, Black, Gray, Contrast, LineThreshold, LineThickness, Pattern;
    int EdgeThickness, EdgePattern, Yugami, Kasure;
} EffectParamSt;

enum { TONE, REAL, LINE, COMIC, SCAN, SILHOUETTE };
static const int family[15] = { TONE, LINE, COMIC, REAL, SILHOUETTE, SCAN, TONE, LINE, COMIC,
                                TONE, TONE, TONE, TONE, COMIC, SILHOUETTE };

/* 1 where pattern p (1 solid, 2 mesh, 3 star, 4 dot, 5 stripe) has ink at (x, y) */
static int pattern(int p, int x, int y)
{
    int dx = abs(x % 9 - 4), dy = abs(y % 9 - 4);
    switch (p) {
    case 1: return 1;
    case 2: return (x + y) & 1;
    case 3: return dx * dy <= 1 && dx + dy <= 3;
    case 4: return dx * dx + dy * dy <= 5;
    case 5: return (x + y) % 8 < 3;
    }
    return 0;
}

/* grows the non-zero area of a by r pixels (cross and square steps in turn) */
static void grow(unsigned char *a, int w, int h, int r)
{
    unsigned char *t = malloc(w * h);
    int k, x, y, dx, dy;
    for (k = 0; k < r; k++) {
        memcpy(t, a, w * h);
        for (y = 0; y < h; y++)
            for (x = 0; x < w; x++)
                for (dy = -1; dy <= 1; dy++)
                    for (dx = -1; dx <= 1; dx++)
                        if ((k & 1 || !dx || !dy) && x + dx >= 0 && x + dx < w && y + dy >= 0 &&
                            y + dy < h && t[(y + dy) * w + x + dx])
                            a[y * w + x] = 1;
    }
    free(t);
}

static int clamp(int v, int lo, int hi) { return v < lo ? lo : v > hi ? hi : v; }

/* a wave from -1 to 1 and back over 36 pixels, for the wobble */
static double wave(int v) { return (abs(v % 36 - 18) - 9) / 9.0; }

int DordarioEffectEntry(int efNum, StampImage *img, UserStampSize *out, EffectParamSt p)
{
    static const int bayer[16] = { 0, 8, 2, 10, 12, 4, 14, 6, 3, 11, 1, 9, 15, 7, 13, 5 };
    int w = out->width, h = out->height, n = w * h, sw = img->tr_width, sh = img->tr_height;
    int ch = img->tr_channel, i, x, y, f, pat;
    double a = p.Yugami / 15.0;
    unsigned char *lum, *in, *line, *band;

    if (efNum < 0 || efNum > 14 || w <= 0 || h <= 0)
        return 0;
    f = family[efNum];
    pat = p.Pattern ? p.Pattern : f == COMIC ? 4 : f == SILHOUETTE ? 1 : 2;
    lum = malloc(n);
    in = malloc(n);
    line = calloc(n, 1);
    band = malloc(n);

    /* scale (and wobble) the picture and the cut-out to the stamp; grey with contrast */
    for (y = 0; y < h; y++)
        for (x = 0; x < w; x++) {
            int sx = clamp((int)((x + 0.5 + a * wave(y)) * sw / w), 0, sw - 1);
            int sy = clamp((int)((y + 0.5 + a * wave(x + 9)) * sh / h), 0, sh - 1);
            const unsigned char *c = img->tr_image + (sy * sw + sx) * ch;
            int l = ch >= 3 ? (c[0] * 77 + c[1] * 150 + c[2] * 29) >> 8 : c[0];
            lum[y * w + x] = clamp(128 + (l - 128) * (100 + p.Contrast) / 100, 0, 255);
            in[y * w + x] = img->mask[sy * sw + sx] != 0;
        }

    /* lines: edge strength (Sobel) for line and comic, darkness for the scan */
    for (y = 0; y < h; y++)
        for (x = 0; x < w; x++) {
            i = y * w + x;
            if (f == SCAN) {
                line[i] = lum[i] < p.LineThreshold;
            } else if ((f == LINE || f == COMIC) && x > 0 && y > 0 && x < w - 1 && y < h - 1) {
                int gx = lum[i - w + 1] + 2 * lum[i + 1] + lum[i + w + 1] - lum[i - w - 1] - 2 * lum[i - 1] - lum[i + w - 1];
                int gy = lum[i + w - 1] + 2 * lum[i + w] + lum[i + w + 1] - lum[i - w - 1] - 2 * lum[i - w] - lum[i - w + 1];
                line[i] = (abs(gx) + abs(gy)) / 4 > (255 - p.LineThreshold) / 2;
            }
        }
    grow(line, w, h, p.LineThickness);

    /* the edge band round the cut-out */
    memcpy(band, in, n);
    if (p.EdgePattern >= 0)
        grow(band, w, h, p.EdgeThickness);

    for (y = 0; y < h; y++)
        for (x = 0; x < w; x++) {
            int l, ink;
            i = y * w + x;
            l = lum[i];
            if (f == REAL)
                ink = (l - p.Black) * 256 / (p.Gray > p.Black ? p.Gray - p.Black : 1) < bayer[(y & 3) * 4 + (x & 3)] * 16 + 8;
            else if (f == SILHOUETTE)
                ink = l < p.LineThreshold && pattern(pat, x, y);
            else
                ink = line[i] || (f != LINE && f != SCAN && (l < p.Black || (l < p.Gray && pattern(pat, x, y))));
            if (in[i])
                ink ^= p.XorFlag != 0;
            else
                ink = band[i] && pattern(p.EdgePattern + 1, x, y);
            if (ink && p.Kasure > 0) {
                unsigned u = (unsigned)(x >> 1) * 73856093u ^ (unsigned)(y >> 1) * 19349663u;
                u ^= u >> 13;
                u *= 0x5bd1e995u;
                u ^= u >> 15;
                ink = (int)(u % 200) >= p.Kasure;
            }
            out->image[i] = ink ? 0 : 255;
            out->mask[i] = band[i] ? 255 : 0;
        }
    free(lum);
    free(in);
    free(line);
    free(band);
    return 1;
}
