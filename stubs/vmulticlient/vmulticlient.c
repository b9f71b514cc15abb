/* Stand-in for vmulticlient.dll, the client library of a virtual HID device driver that can't be had
 * here. It keeps no device: it prints each call it gets, with its arguments, on one line. */
#include <stdint.h>
#include <stdio.h>

static int client;

void *CreateVMultiClient(void)
{
	printf("CreateVMultiClient\n");
	fflush(stdout);
	return &client;
}

void DisposeVMultiClient(void *pObject)
{
	printf("DisposeVMultiClient\n");
	fflush(stdout);
}

void UpdateMouseRelative(void *pObject, uint8_t status, int8_t x, int8_t y, uint8_t wheel)
{
	printf("UpdateMouseRelative status=%u x=%d y=%d wheel=%u\n", status, x, y, wheel);
	fflush(stdout);
}

void UpdateDigitizerRelative_Full(void *pObject, uint8_t status, int8_t x, int8_t y, uint8_t pressure, uint8_t XTilt, uint8_t YTilt)
{
	printf("UpdateDigitizerRelative_Full status=%u x=%d y=%d pressure=%u xtilt=%u ytilt=%u\n", status, x, y, pressure, XTilt, YTilt);
	fflush(stdout);
}

void UpdateDigitizerAbs_Full(void *pObject, uint8_t status, uint16_t x, uint16_t y, uint8_t pressure, uint8_t XTilt, uint8_t YTilt)
{
	printf("UpdateDigitizerAbs_Full status=%u x=%u y=%u pressure=%u xtilt=%u ytilt=%u\n", status, x, y, pressure, XTilt, YTilt);
	fflush(stdout);
}
