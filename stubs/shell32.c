/*
 * Stand-in for Windows' shell32.dll, built into libshell32.so so that Mono finds it for
 * DllImport("shell32.dll"). Windows has no recent-documents list here: SHAddToRecentDocs only
 * reports the UTF-16 path it was given on stderr.
 */
#include <stdio.h>
#include <stdint.h>

void SHAddToRecentDocs(unsigned int flags, const uint16_t *path)
{
    fputs("SHAddToRecentDocs: ", stderr);
    for (; path && *path; path++)
    {
        uint32_t c = *path;
        if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
        if (c < 0x80)
            fputc(c, stderr);
        else if (c < 0x800)
            fprintf(stderr, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(stderr, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(stderr, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
    fputc('\n', stderr);
}
