/* Stand-in for the Windows loader calls of kernel32.dll that NetTalk's xmodel imports
 * (LoadLibrary, GetProcAddress, FreeLibrary), built as libkernel32.so over dlopen/dlsym/dlclose.
 * Mono resolves [DllImport("kernel32")] to this file beside the assembly. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>

/* LoadLibrary is imported with CharSet.Unicode: the name arrives as UTF-16 and may hold
 * Windows backslashes, e.g. "/work/out\NTMODBUS.64.tlk". */
void *LoadLibrary(const uint16_t *name)
{
	size_t n = 0, o = 0;
	char *path;
	void *h;

	if (!name) return NULL;
	while (name[n]) n++;
	path = malloc(n * 3 + 1);
	if (!path) return NULL;
	for (size_t i = 0; i < n; i++) {
		uint32_t c = name[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && name[i + 1] >= 0xDC00 && name[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (name[++i] - 0xDC00);
		if (c == '\\') c = '/';
		if (c < 0x80) path[o++] = c;
		else if (c < 0x800) { path[o++] = 0xC0 | c >> 6; path[o++] = 0x80 | (c & 0x3F); }
		else if (c < 0x10000) { path[o++] = 0xE0 | c >> 12; path[o++] = 0x80 | (c >> 6 & 0x3F); path[o++] = 0x80 | (c & 0x3F); }
		else { path[o++] = 0xF0 | c >> 18; path[o++] = 0x80 | (c >> 12 & 0x3F); path[o++] = 0x80 | (c >> 6 & 0x3F); path[o++] = 0x80 | (c & 0x3F); }
	}
	path[o] = 0;
	h = dlopen(path, RTLD_NOW | RTLD_LOCAL);
	free(path);
	return h;
}

void *GetProcAddress(void *module, const char *procname)
{
	return module && procname ? dlsym(module, procname) : NULL;
}

/* BOOL: nonzero on success. */
int FreeLibrary(void *module)
{
	return module && dlclose(module) == 0;
}
