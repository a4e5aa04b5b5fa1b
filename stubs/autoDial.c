/*
 * Stand-in for the dial-up device's driver autoDial.dll, which these machines lack: it keeps the
 * state that the calls set, and each call writes what it received to stderr.
 */
#include <stdio.h>
#include <string.h>

static short slot, resetTime;
static char connection[130], username[130], password[130];
static int initialised, connected;

int DIAL_Init(short s, const char *c, const char *u, const char *p)
{
 slot = s;
 snprintf(connection, sizeof connection, "%.129s", c);
 snprintf(username, sizeof username, "%.129s", u);
 snprintf(password, sizeof password, "%.129s", p);
 initialised = 1;
 fprintf(stderr, "DIAL_Init slot=%d connection=%s username=%s password length=%zu\n", slot, connection, username, strlen(password));
 return 0;
}

void DIAL_OpenNet(void)
{
 connected = initialised;
 fprintf(stderr, "DIAL_OpenNet\n");
}

void DIAL_CloseNet(void)
{
 connected = 0;
 fprintf(stderr, "DIAL_CloseNet\n");
}

int DIAL_IsConnected(void)
{
 fprintf(stderr, "DIAL_IsConnected %d\n", connected);
 return connected;
}

void DIAL_SetResetTime(short msec)
{
 resetTime = msec;
 fprintf(stderr, "DIAL_SetResetTime msec=%d\n", resetTime);
}
