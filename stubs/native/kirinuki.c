/*
 * Stand-in for kirinuki.dll, the maker's native cut-out library (not to be had), called by
 * TrimmingCanvas.MakeTrimmingMask through DordarioKirinukiEntry (cdecl, 4-byte BOOL result).
 *
 * In:  trim->tr_image  width x height x tr_channel bytes (8-bit), the cropped picture on white;
 *      mousemap        width x height bytes, non-zero where the user's traced band lies.
 * Out: trim->mask      width x height bytes, 255 = keep, 0 = cut.
 *
 * What the band encloses (pixels not reachable from the frame edge without crossing the band)
 * is kept, the rest is cut. Each band pixel goes to the side whose colour it is nearer: the mean
 * colour of the kept pixels touching the band, or of the cut pixels touching it. Returns 0 when
 * the band encloses nothing.
 */
#include <stdlib.h>
#include <string.h>

typedef struct {
    unsigned char *tr_image;
    unsigned char *mask;
    int tr_width;
    int tr_height;
    int tr_channel;
    int tr_depth;
} StampImage;

enum { INSIDE = 0, OUTSIDE = 1, BAND = 2 };

static void push(int *stack, int *top, unsigned char *label, int index)
{
    if (label[index] == INSIDE) {
        label[index] = OUTSIDE;
        stack[(*top)++] = index;
    }
}

int DordarioKirinukiEntry(StampImage *trim, const unsigned char *mousemap)
{
    int w = trim->tr_width, h = trim->tr_height, ch = trim->tr_channel, n = w * h;
    int i, x, y, c, top = 0, found = 0;
    double sum[2][4] = {{0}}, count[2] = {0};
    unsigned char *label = malloc(n);
    int *stack = malloc(sizeof(int) * n);

    for (i = 0; i < n; i++)
        label[i] = mousemap[i] ? BAND : INSIDE;

    /* everything reachable from the frame edge outside the band is outside */
    for (x = 0; x < w; x++) {
        push(stack, &top, label, x);
        push(stack, &top, label, (h - 1) * w + x);
    }
    for (y = 0; y < h; y++) {
        push(stack, &top, label, y * w);
        push(stack, &top, label, y * w + w - 1);
    }
    while (top > 0) {
        i = stack[--top];
        x = i % w;
        y = i / w;
        if (x > 0) push(stack, &top, label, i - 1);
        if (x < w - 1) push(stack, &top, label, i + 1);
        if (y > 0) push(stack, &top, label, i - w);
        if (y < h - 1) push(stack, &top, label, i + w);
    }

    /* mean colour of each side where it touches the band */
    for (i = 0; i < n; i++) {
        if (label[i] == INSIDE)
            found = 1;
        if (label[i] == BAND)
            continue;
        x = i % w;
        y = i / w;
        if ((x > 0 && label[i - 1] == BAND) || (x < w - 1 && label[i + 1] == BAND) ||
            (y > 0 && label[i - w] == BAND) || (y < h - 1 && label[i + w] == BAND)) {
            for (c = 0; c < ch && c < 4; c++)
                sum[label[i]][c] += trim->tr_image[i * ch + c];
            count[label[i]]++;
        }
    }

    for (i = 0; i < n; i++) {
        unsigned char side = label[i];
        if (side == BAND) {
            double d[2] = {0, 0};
            int s;
            for (s = 0; s < 2; s++)
                for (c = 0; c < ch && c < 4 && count[s] > 0; c++) {
                    double diff = trim->tr_image[i * ch + c] - sum[s][c] / count[s];
                    d[s] += diff * diff;
                }
            side = (count[OUTSIDE] == 0 || (count[INSIDE] > 0 && d[INSIDE] <= d[OUTSIDE])) ? INSIDE : OUTSIDE;
        }
        trim->mask[i] = side == INSIDE ? 255 : 0;
    }

    free(label);
    free(stack);
    return found;
}
