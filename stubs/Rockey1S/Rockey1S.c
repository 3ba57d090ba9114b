/* Stand-in for the licence dongle's library (Rockey1S.dll), see README.
   No dongle is ever present here: every call refuses. Only the functions
   SoftDog calls are exported; a refusal returns R1_NO_DONGLE. */

#define R1_NO_DONGLE 1

int R1_Find(unsigned char *pid, long long *count)
{
    *count = 0;
    return R1_NO_DONGLE;
}

int R1_Open(void **handle, unsigned char *pid, int index)
{
    *handle = 0;
    return R1_NO_DONGLE;
}

int R1_VerifySoPin(void *handle, unsigned char *pin, unsigned char *tryCount)
{
    return R1_NO_DONGLE;
}

int R1_Read(void *handle, short offset, short length, unsigned char *buf, short *len, unsigned char type)
{
    *len = 0;
    return R1_NO_DONGLE;
}

int R1_Close(void *handle)
{
    return R1_NO_DONGLE;
}
