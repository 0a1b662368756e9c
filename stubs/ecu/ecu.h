/*
 * Stand-in for the engine control unit (ECU) at the far end of CalroRen's serial line: what the
 * serial-port stand-in (kernel32.c) and the simulated unit (ecu.c) call of each other.
 */
#ifndef CALROREN_ECU_H
#define CALROREN_ECU_H

#include <stddef.h>

/* Reads the settings (CALROREN_ECU_*) and the EEPROM image; 0 when no unit is set up. */
int ecu_open(void);

/* Bytes the PC sent; each whole frame is answered through serial_reply. */
void ecu_receive(const unsigned char *data, size_t len);

/* Drops a frame the unit has only partly received. */
void ecu_purge(void);

/* Bytes the unit sends back to the PC (kernel32.c queues them for ReadFile). */
void serial_reply(const unsigned char *data, size_t len);

#endif
