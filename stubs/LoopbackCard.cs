// Stand-in for the analogue inputs and outputs of the absent cards (ME-2600, NI DAQmx, NI cRIO,
// USB Evratro 1.1 and 2.0, and the ME-iDS driver): a wire from each output channel back to the
// input channel of the same number. What write put on a channel is what read gets from it;
// a channel never written reads 0 V.
using System.Collections.Generic;

namespace Stubs
{
	public static class LoopbackCard
	{
		static readonly Dictionary<int, double> volts = new Dictionary<int, double>();

		public static void write(int chan, double val)
		{
			lock (volts)
				volts[chan] = val;
		}

		public static double read(int chan)
		{
			double val;
			lock (volts)
				volts.TryGetValue(chan, out val);
			return val;
		}
	}
}
