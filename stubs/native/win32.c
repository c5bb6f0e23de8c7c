/* Stands in for the Win32 calls the program makes (Gdi32 CreateRoundRectRgn and DeleteObject, kernel32 CreateHardLink); mapped by <dllmap> in src/App.config. */
#include <stdint.h>
#include <unistd.h>

int GdipCreatePath(int fillMode, void **path);
int GdipAddPathArcI(void *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
int GdipClosePathFigure(void *path);
int GdipCreateRegionPath(void *path, void **region);
int GdipDeletePath(void *path);
int GdipDeleteRegion(void *region);

/* A libgdiplus region (GpRegion*), which Mono's Region.FromHrgn takes as the handle. */
void *CreateRoundRectRgn(int left, int top, int right, int bottom, int w, int h)
{
	void *path, *region = 0;
	GdipCreatePath(0, &path);
	GdipAddPathArcI(path, left, top, w, h, 180, 90);
	GdipAddPathArcI(path, right - w, top, w, h, 270, 90);
	GdipAddPathArcI(path, right - w, bottom - h, w, h, 0, 90);
	GdipAddPathArcI(path, left, bottom - h, w, h, 90, 90);
	GdipClosePathFigure(path);
	GdipCreateRegionPath(path, &region);
	GdipDeletePath(path);
	return region;
}

/* The regions above are the only objects made here, so the handle is a libgdiplus region. */
int DeleteObject(void *region)
{
	return GdipDeleteRegion(region) == 0;
}

/* UTF-16 to UTF-8, for paths. */
static void utf8(const uint16_t *s, char *out, size_t size)
{
	char *end = out + size - 4;
	for (; *s && out < end; s++) {
		uint32_t c = *s;
		if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
		if (c < 0x80) *out++ = c;
		else if (c < 0x800) *out++ = 0xC0 | c >> 6, *out++ = 0x80 | (c & 0x3F);
		else if (c < 0x10000) *out++ = 0xE0 | c >> 12, *out++ = 0x80 | (c >> 6 & 0x3F), *out++ = 0x80 | (c & 0x3F);
		else *out++ = 0xF0 | c >> 18, *out++ = 0x80 | (c >> 12 & 0x3F), *out++ = 0x80 | (c >> 6 & 0x3F), *out++ = 0x80 | (c & 0x3F);
	}
	*out = 0;
}

int CreateHardLink(const uint16_t *newName, const uint16_t *existing, void *security)
{
	char to[4096], from[4096];
	utf8(newName, to, sizeof to);
	utf8(existing, from, sizeof from);
	return link(from, to) == 0;
}
