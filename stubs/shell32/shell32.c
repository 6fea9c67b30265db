/*
 * Stand-in for shell32.dll's SHGetFileInfo (the Windows shell's file icons), which Win32.cs
 * imports for the reverse-engineering wizard's file list. Mono loads this library under that
 * name (libshell32.so beside wm-xml.dll). Only the icon is given: a blank placeholder, made as
 * the image that libgdiplus, which backs System.Drawing here, takes for an icon handle.
 */
#include <dlfcn.h>
#include <stddef.h>

#define SHGFI_ICON 0x100
#define SHGFI_SMALLICON 0x1
#define PIXEL_FORMAT_32BPP_ARGB 0x26200A

/* The head of SHFILEINFO; the display and type names after it are left as they are. */
typedef struct
{
	void *hIcon;
	int iIcon;
	unsigned int dwAttributes;
} SHFILEINFO;

typedef struct
{
	unsigned int version;
	void *debugEventCallback;
	int suppressBackgroundThread;
	int suppressExternalCodecs;
} GdiplusStartupInput;

typedef int (*Startup) (unsigned long *token, const GdiplusStartupInput *input, void *output);
typedef int (*CreateBitmapFromScan0) (int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);

void *SHGetFileInfo (const char *path, unsigned int fileAttributes, SHFILEINFO *info, unsigned int size, unsigned int flags)
{
	static CreateBitmapFromScan0 create;
	void *bitmap = NULL;
	int side = (flags & SHGFI_SMALLICON) ? 16 : 32;

	if (!(flags & SHGFI_ICON))
		return NULL;
	if (!create)
	{
		/* The same library System.Drawing uses; starting it again, as System.Drawing does
		   on first use, changes nothing once it runs. */
		void *gdiplus = dlopen ("libgdiplus.so.0", RTLD_LAZY);
		GdiplusStartupInput input = { 1, NULL, 0, 0 };
		unsigned long token;
		Startup startup = gdiplus ? (Startup) dlsym (gdiplus, "GdiplusStartup") : NULL;
		if (!startup || startup (&token, &input, NULL) != 0)
			return NULL;
		create = (CreateBitmapFromScan0) dlsym (gdiplus, "GdipCreateBitmapFromScan0");
	}
	if (!create || create (side, side, 0, PIXEL_FORMAT_32BPP_ARGB, NULL, &bitmap) != 0)
		return NULL;
	info->hIcon = bitmap;
	info->iIcon = 0;
	info->dwAttributes = 0;
	return (void *) 1;
}
