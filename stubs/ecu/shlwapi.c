/*
 * Stand-in for PathCompactPathEx of the Windows shell library shlwapi.dll, which frmMemDiff
 * uses to shorten file names for its labels. CalroRen's App.config maps shlwapi.dll here for
 * Mono, which passes the strings as UTF-8 (CharSet.Auto on Linux).
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef int BOOL;	/* Win32 BOOL, 4 bytes */

/* Backs n up to the start of a UTF-8 character of s. */
static size_t whole(const char *s, size_t n)
{
	while (n > 0 && (s[n] & 0xC0) == 0x80)
		n--;
	return n;
}

/* Copies path into out in at most cchMax - 1 characters and a NUL: a path too long keeps its
   start and file name around "...", or the start of the file name and "..." when even that is
   too long. */
BOOL PathCompactPathEx(char *out, const char *path, uint32_t cchMax, uint32_t flags)
{
	size_t len, max, nameLen, keep;
	const char *name, *slash;

	if (out == NULL || path == NULL || cchMax == 0)
		return 0;
	len = strlen(path);
	max = cchMax - 1;
	if (len <= max)
	{
		memcpy(out, path, len + 1);
		return 1;
	}
	name = strrchr(path, '\\');
	slash = strrchr(path, '/');
	if (name == NULL || (slash != NULL && slash > name))
		name = slash != NULL ? slash : path;
	nameLen = strlen(name);
	if (nameLen + 3 <= max)
	{
		keep = whole(path, max - 3 - nameLen);
		memcpy(out, path, keep);
		memcpy(out + keep, "...", 3);
		memcpy(out + keep + 3, name, nameLen + 1);
		return 1;
	}
	if (name != path)
		name++;
	keep = max > 3 ? whole(name, max - 3) : 0;
	memcpy(out, name, keep);
	snprintf(out + keep, max - keep + 1, "...");
	return 1;
}
