/* Stand-in for the traditional NI-DAQ driver nidaq32.dll (the four functions that
   WINDF7CSharp/FormNi.cs imports), built as libnidaq32.so for Mono. There is no card:
   what AO_VWrite wrote to a channel is what AI_VRead reads from the same channel.
   Every call returns status 0, except a channel outside 0..NCHAN-1 (-1). */

#define NCHAN 64

static double volts[NCHAN];

short Init_DA_Brds(short slot, short *brdcode)
{
	*brdcode = 0;
	return 0;
}

short AI_Configure(short deviceNumber, short chan, short inputMode, short inputRange, short polarity, short driveAIS)
{
	return 0;
}

short AI_VRead(short slot, short chan, short gain, double *Uin)
{
	if (chan < 0 || chan >= NCHAN)
		return -1;
	*Uin = volts[chan];
	return 0;
}

short AO_VWrite(short slot, short chan, double voltage)
{
	if (chan < 0 || chan >= NCHAN)
		return -1;
	volts[chan] = voltage;
	return 0;
}
