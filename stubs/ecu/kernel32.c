/*
 * Stand-in for the Windows serial-port API of kernel32.dll that CalroRen's IxtaRioComms calls
 * (CreateFile, GetCommState, SetCommState, SetCommTimeouts, ReadFile, WriteFile, PurgeComm,
 * CloseHandle, Beep). CalroRen's App.config maps kernel32.dll here for Mono. The one port it
 * has (CALROREN_ECU_PORT, default COM1, also as \\.\COM1) is a line to the simulated ECU of
 * ecu.c and exists only while CALROREN_ECU_EEPROM is set. Errors go out as Win32 codes in
 * errno, which Mono hands to Marshal.GetLastWin32Error for SetLastError imports.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "ecu.h"

typedef int BOOL;	/* Win32 BOOL, 4 bytes */

typedef struct
{
	uint32_t DCBlength;
	uint32_t BaudRate;
	uint32_t PackedValues;
	uint16_t wReserved;
	uint16_t XonLim;
	uint16_t XoffLim;
	uint8_t ByteSize;
	uint8_t Parity;
	uint8_t StopBits;
	char XonChar;
	char XoffChar;
	char ErrorChar;
	char EofChar;
	char EvtChar;
	uint16_t wReserved1;
} DCB;

typedef struct
{
	uint32_t ReadIntervalTimeout;
	uint32_t ReadTotalTimeoutMultiplier;
	uint32_t ReadTotalTimeoutConstant;
	uint32_t WriteTotalTimeoutMultiplier;
	uint32_t WriteTotalTimeoutConstant;
} COMMTIMEOUTS;

#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)
#define LINE ((void *)(intptr_t)0xEC0)
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define PURGE_TXABORT 0x0001
#define PURGE_RXABORT 0x0002
#define PURGE_TXCLEAR 0x0004
#define PURGE_RXCLEAR 0x0008

static int s_open;
static DCB s_dcb;
static COMMTIMEOUTS s_timeouts;
static unsigned char s_rx[8192];	/* bytes from the unit not yet read by the PC */
static size_t s_rxLen;

/* Queues the unit's reply; what does not fit is lost, as in a driver's overrun. */
void serial_reply(const unsigned char *data, size_t len)
{
	if (len > sizeof s_rx - s_rxLen)
		len = sizeof s_rx - s_rxLen;
	memcpy(s_rx + s_rxLen, data, len);
	s_rxLen += len;
}

static int line(void *h)
{
	if (s_open && h == LINE)
		return 1;
	errno = ERROR_INVALID_HANDLE;
	return 0;
}

/* Opens the port (share mode 0: a second open fails with ERROR_ACCESS_DENIED). */
void *CreateFile(const char *name, uint32_t access, uint32_t share, void *security,
	uint32_t disposition, uint32_t flags, void *templateFile)
{
	const char *port = getenv("CALROREN_ECU_PORT");

	if (port == NULL || *port == 0)
		port = "COM1";
	if (strncmp(name, "\\\\.\\", 4) == 0)
		name += 4;
	if (strcasecmp(name, port) != 0 || getenv("CALROREN_ECU_EEPROM") == NULL)
	{
		errno = ERROR_FILE_NOT_FOUND;
		return INVALID_HANDLE_VALUE;
	}
	if (s_open)
	{
		errno = ERROR_ACCESS_DENIED;
		return INVALID_HANDLE_VALUE;
	}
	if (!ecu_open())
	{
		errno = ERROR_FILE_NOT_FOUND;
		return INVALID_HANDLE_VALUE;
	}
	memset(&s_dcb, 0, sizeof s_dcb);
	s_dcb.DCBlength = sizeof s_dcb;
	s_dcb.BaudRate = 9600;
	s_dcb.PackedValues = 1;	/* fBinary */
	s_dcb.ByteSize = 8;
	s_rxLen = 0;
	s_open = 1;
	return LINE;
}

BOOL CloseHandle(void *h)
{
	if (!line(h))
		return 0;
	s_open = 0;
	s_rxLen = 0;
	return 1;
}

BOOL GetCommState(void *h, DCB *dcb)
{
	if (!line(h))
		return 0;
	*dcb = s_dcb;
	return 1;
}

BOOL SetCommState(void *h, const DCB *dcb)
{
	if (!line(h))
		return 0;
	s_dcb = *dcb;
	return 1;
}

/* Kept; reads always return at once with what is there (ReadIntervalTimeout MAXDWORD, the
   only setting the program makes), and writes complete at once. */
BOOL SetCommTimeouts(void *h, const COMMTIMEOUTS *timeouts)
{
	if (!line(h))
		return 0;
	s_timeouts = *timeouts;
	return 1;
}

BOOL WriteFile(void *h, const unsigned char *buffer, uint32_t count, uint32_t *written,
	void *overlapped)
{
	if (!line(h))
		return 0;
	ecu_receive(buffer, count);
	*written = count;
	return 1;
}

BOOL ReadFile(void *h, unsigned char *buffer, uint32_t count, uint32_t *read, void *overlapped)
{
	size_t n;

	*read = 0;
	if (!line(h))
		return 0;
	n = count < s_rxLen ? count : s_rxLen;
	memcpy(buffer, s_rx, n);
	memmove(s_rx, s_rx + n, s_rxLen - n);
	s_rxLen -= n;
	*read = (uint32_t)n;
	return 1;
}

BOOL PurgeComm(void *h, uint32_t flags)
{
	if (!line(h))
		return 0;
	if (flags & (PURGE_RXABORT | PURGE_RXCLEAR))
		s_rxLen = 0;
	if (flags & (PURGE_TXABORT | PURGE_TXCLEAR))
		ecu_purge();
	return 1;
}

/* No speaker here: sounds the terminal bell instead of the tone. */
BOOL Beep(int freq, int duration)
{
	fputc('\a', stderr);
	return 1;
}
