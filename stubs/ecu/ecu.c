/*
 * Stand-in for the engine control unit (ECU), a device, that CalroRen talks to over COM1.
 * It answers the frames of IxtaRioComms (see shared notes: ping, information, new data list,
 * EEPROM read and write, RAM read) and sends nothing unasked. Settings (environment variables,
 * read when the port is opened):
 *   CALROREN_ECU_EEPROM   EEPROM image file (the map, 64 KiB for a V5 unit); required
 *   CALROREN_ECU_RAM      RAM image file, read again on each RAM request (live data)
 *   CALROREN_ECU_VERSION  version sent in the information reply, "5.10" -> 05 10
 *   CALROREN_ECU_TEXT     board text sent in the information reply
 *   CALROREN_ECU_NEWDATA  new data items file, read again on each new data request and sent as
 *                         it stands; unset, the list is empty (one byte 0)
 *   CALROREN_ECU_CMD_PING, _PING_RETURN, _CMD_SENDID, _CMD_READRAM, _CMD_READEEP,
 *   _CMD_WRITEEEP, _CMD_NEWDATA   command bytes ("0x50"), defaults as in CalroRen's tapp file
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "ecu.h"

#define IMAGE_SIZE 0x10000
#define INFO_SIZE 256
#define WRITE_ACK 0xFF

enum { PING, PING_RETURN, SENDID, READRAM, READEEP, WRITEEEP, NEWDATA, COMMANDS };

static const char *s_cmdNames[COMMANDS] = { "CMD_PING", "PING_RETURN", "CMD_SENDID",
	"CMD_READRAM", "CMD_READEEP", "CMD_WRITEEEP", "CMD_NEWDATA" };
static const unsigned char s_cmdDefaults[COMMANDS] = { 0x50, 0xAA, 0x49, 0x52, 0x45, 0x57, 0x4E };

static unsigned char s_cmd[COMMANDS];
static unsigned char s_eeprom[IMAGE_SIZE];
static unsigned char s_ram[IMAGE_SIZE];
static unsigned char s_info[INFO_SIZE];
static char s_eepromPath[4096];
static char s_ramPath[4096];
static char s_newDataPath[4096];
static unsigned char s_frame[4 + 256];
static size_t s_have;

static const char *setting(const char *name, const char *fallback)
{
	char key[64];
	const char *s;

	snprintf(key, sizeof key, "CALROREN_ECU_%s", name);
	s = getenv(key);
	return (s != NULL && *s != 0) ? s : fallback;
}

/* Fills image with the file's bytes, the rest with 0; 0 when the file cannot be read. */
static int load(const char *path, unsigned char *image)
{
	FILE *f = fopen(path, "rb");

	memset(image, 0, IMAGE_SIZE);
	if (f == NULL)
		return 0;
	fread(image, 1, IMAGE_SIZE, f);
	fclose(f);
	return 1;
}

int ecu_open(void)
{
	const char *eeprom = setting("EEPROM", NULL);
	const char *version = setting("VERSION", "5.10");
	const char *text = setting("TEXT", "CalroRen ECU stand-in");
	char *end;
	size_t len;
	int i;

	if (eeprom == NULL || !load(eeprom, s_eeprom))
		return 0;
	snprintf(s_eepromPath, sizeof s_eepromPath, "%s", eeprom);
	snprintf(s_ramPath, sizeof s_ramPath, "%s", setting("RAM", ""));
	snprintf(s_newDataPath, sizeof s_newDataPath, "%s", setting("NEWDATA", ""));
	for (i = 0; i < COMMANDS; i++)
	{
		const char *s = setting(s_cmdNames[i], NULL);
		s_cmd[i] = s != NULL ? (unsigned char)strtoul(s, NULL, 0) : s_cmdDefaults[i];
	}

	/* [verMaj][verMin][ramBaseHi][ramBaseLo][text], padded with spaces to the 256 bytes the PC
	   waits for. The version digits go as written (BCD), since the PC prints them in hex. */
	memset(s_info, ' ', INFO_SIZE);
	s_info[0] = (unsigned char)strtoul(version, &end, 16);
	s_info[1] = *end == '.' ? (unsigned char)strtoul(end + 1, NULL, 16) : 0;
	s_info[2] = 0;
	s_info[3] = 0;
	len = strlen(text);
	memcpy(s_info + 4, text, len < INFO_SIZE - 4 ? len : INFO_SIZE - 4);
	s_have = 0;
	return 1;
}

void ecu_purge(void)
{
	s_have = 0;
}

/* Writes len bytes of the EEPROM image from addr back to its file; 0 on failure. */
static int store(unsigned int addr, size_t len)
{
	FILE *f = fopen(s_eepromPath, "r+b");
	int ok;

	if (f == NULL)
		return 0;
	if (addr + len > IMAGE_SIZE)
	{
		ok = fwrite(s_eeprom, 1, addr + len - IMAGE_SIZE, f) == addr + len - IMAGE_SIZE;
		len = IMAGE_SIZE - addr;
	}
	else
		ok = 1;
	ok = ok && fseek(f, addr, SEEK_SET) == 0 && fwrite(s_eeprom + addr, 1, len, f) == len;
	return fclose(f) == 0 && ok;
}

/* Sends len bytes of image from addr, wrapping at 16 bits like the address. */
static void send_image(const unsigned char *image, unsigned int addr, size_t len)
{
	unsigned char out[256];
	size_t i;

	for (i = 0; i < len; i++)
		out[i] = image[(addr + i) & (IMAGE_SIZE - 1)];
	serial_reply(out, len);
}

/* Sends the new data items file's bytes (as many as the PC reads in one go), or an empty list. */
static void send_new_data(void)
{
	unsigned char out[2048];
	FILE *f = s_newDataPath[0] != 0 ? fopen(s_newDataPath, "rb") : NULL;
	size_t len = 0;

	if (f != NULL)
	{
		len = fread(out, 1, sizeof out, f);
		fclose(f);
	}
	if (len == 0)
	{
		out[0] = 0;	/* an empty list: no new data items */
		len = 1;
	}
	serial_reply(out, len);
}

/* Answers the whole frame in s_frame. */
static void answer(void)
{
	unsigned char c = s_frame[0], b;
	unsigned int addr = (s_frame[1] << 8) | s_frame[2];
	size_t len = (size_t)s_frame[3] + 1, i;

	if (c == s_cmd[PING])
		serial_reply(&s_cmd[PING_RETURN], 1);
	else if (c == s_cmd[SENDID])
		serial_reply(s_info, INFO_SIZE);
	else if (c == s_cmd[NEWDATA])
		send_new_data();
	else if (c == s_cmd[READEEP])
		send_image(s_eeprom, addr, len);
	else if (c == s_cmd[READRAM])
	{
		load(s_ramPath, s_ram);
		send_image(s_ram, addr - ((s_info[2] << 8) | s_info[3]), len);
	}
	else if (c == s_cmd[WRITEEEP])
	{
		for (i = 0; i < len; i++)
			s_eeprom[(addr + i) & (IMAGE_SIZE - 1)] = s_frame[4 + i];
		b = store(addr, len) ? WRITE_ACK : 0;
		serial_reply(&b, 1);
	}
}

/* Length of the frame that s_frame starts, 0 while it is not yet known, -1 for no command. */
static long frame_length(void)
{
	unsigned char c = s_frame[0];

	if (c == s_cmd[PING] || c == s_cmd[SENDID] || c == s_cmd[NEWDATA])
		return 1;
	if (c == s_cmd[READRAM] || c == s_cmd[READEEP])
		return 4;
	if (c == s_cmd[WRITEEEP])
		return s_have < 4 ? 0 : 5 + s_frame[3];
	return -1;
}

void ecu_receive(const unsigned char *data, size_t len)
{
	size_t i;
	long need;

	for (i = 0; i < len; i++)
	{
		s_frame[s_have++] = data[i];
		need = frame_length();
		if (need < 0)
			s_have = 0;	/* not a command: ignored */
		else if ((size_t)need == s_have)
		{
			answer();
			s_have = 0;
		}
	}
}
