/* Stand-in for shlwapi.dll StrCmpLogicalW, as Utilities/ExplorerComparer.cs calls it to sort file
 * and folder lists: runs of digits compare by their value ("2" before "10"), other characters
 * without regard to ASCII case. Strings are UTF-16 (uint16_t), as Mono marshals CharSet.Unicode. */
#include <stdint.h>

static int digit(uint16_t c) { return c >= '0' && c <= '9'; }
static uint16_t fold(uint16_t c) { return c >= 'a' && c <= 'z' ? c - 32 : c; }

int StrCmpLogicalW(const uint16_t *x, const uint16_t *y)
{
    while (*x && *y) {
        if (digit(*x) && digit(*y)) {
            while (*x == '0') x++;
            while (*y == '0') y++;
            int nx = 0, ny = 0, first = 0;
            while (digit(x[nx])) nx++;
            while (digit(y[ny])) ny++;
            if (nx != ny) return nx < ny ? -1 : 1;
            for (int i = 0; i < nx && !first; i++) first = x[i] - y[i];
            if (first) return first < 0 ? -1 : 1;
            x += nx;
            y += ny;
        } else {
            uint16_t a = fold(*x++), b = fold(*y++);
            if (a != b) return a < b ? -1 : 1;
        }
    }
    return *x ? 1 : *y ? -1 : 0;
}
