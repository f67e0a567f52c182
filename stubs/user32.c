/*
 * Stand-in for the two calls that NativeMethods imports from Windows' user32, so that the program
 * runs under Mono on a machine without Windows. Built into libuser32.so beside FMEEGui.exe.
 */
#include <stdint.h>

/* The same id for the same string in every process, in the range Windows gives registered
   messages (0xC000 to 0xFFFF): an FNV-1a hash of the string folded into that range. */
int RegisterWindowMessage(const char *name)
{
	uint32_t hash = 2166136261u;
	for (; *name; name++) {
		hash = (hash ^ (unsigned char)*name) * 16777619u;
	}
	return 0xC000 + (int)(hash % 0x4000);
}

/* There is no Windows message queue to post to: nothing is posted, and FALSE says so. */
int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
	return 0;
}
