// Stand-in for the ME-iDS driver binding meIDS_CS.meIDS (the members me4660/FormME4660.cs calls).
// There is no card: the subdevices are those of the ME-4660 as FormME4660 uses them, subdevice 4
// the analogue inputs (channel iChannel), subdevices 5 and 6 the outputs AO 0 and AO 1. An output
// goes to LoopbackCard, so an input from the same channel number reads it back. Values are raw
// codes 0..65535 for -10..+10 V, as in FormME4660. Every call returns 0 (no error).
using System;

namespace meIDS_CS
{
	public static class meIDS
	{
		const int ME_DIR_INPUT = 0xF0001;
		const int ME_DIR_OUTPUT = 0xF0002;

		public struct meIOSingle_t
		{
			public int iDevice;
			public int iSubdevice;
			public int iChannel;
			public int iDir;
			public int iValue;
			public int iTimeOut;
			public int iFlags;
		}

		public static int meOpen(int flags)
		{
			return 0;
		}

		public static int meClose(int flags)
		{
			return 0;
		}

		public static int meIOSingleConfig(int device, int subdevice, int channel, int singleConfig, int reference, int trigChan, int trigType, int trigEdge, int flags)
		{
			return 0;
		}

		/// <summary>
		/// Only the one request passed by ref is served (FormME4660 passes count 1).
		/// </summary>
		public static int meIOSingle(ref meIOSingle_t list, int count, int flags)
		{
			if (list.iDir == ME_DIR_OUTPUT)
				Stubs.LoopbackCard.write(list.iSubdevice - 5 + list.iChannel, list.iValue / 65535.0 * 20.0 - 10.0);
			if (list.iDir == ME_DIR_INPUT)
				list.iValue = (int)Math.Round((Stubs.LoopbackCard.read(list.iChannel) + 10.0) * 65535.0 / 20.0);
			return 0;
		}
	}
}
