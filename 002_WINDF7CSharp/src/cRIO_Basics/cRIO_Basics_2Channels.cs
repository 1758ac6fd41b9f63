namespace cRIO_Basics
{
	/// <summary>
	/// Card window of the NI cRIO (ADC-Cards > NIcRIO), on the loop-back stand-in.
	/// </summary>
	public class cRIO_Basics_2Channels : WINDF7CSharp.LoopbackCardWindow
	{
		public cRIO_Basics_2Channels() : base("cRIO_Basics_2Channels", "NI cRIO") { }

		public void inputcrio(short chan, ref double val) { Read(chan, ref val); }

		public void outputcrio(short chan, double val) { Write(chan, val); }
	}
}
