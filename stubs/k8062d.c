/* Stand-in for the K8062 driver k8062d.dll: prints each call instead of driving the USB device. */
#include <stdio.h>

void StartDevice(void)
{
	printf("StartDevice\n");
}

void SetData(int channel, int data)
{
	printf("SetData %d %d\n", channel, data);
}

void SetChannelCount(int count)
{
	printf("SetChannelCount %d\n", count);
}

void StopDevice(void)
{
	printf("StopDevice\n");
}

__attribute__((constructor)) static void Unbuffered(void)
{
	setvbuf(stdout, NULL, _IONBF, 0);
}
