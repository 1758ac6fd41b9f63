namespace DAQmx_Basics
{
	/// <summary>
	/// Card window of the NI DAQmx (ADC-Cards > NI DAQmx), on the loop-back stand-in.
	/// </summary>
	public class DAQmx_Basic : WINDF7CSharp.LoopbackCardWindow
	{
		public DAQmx_Basic() : base("DAQmx_Basic", "NI DAQmx") { }

		public void InputNImx(short chan, ref double val) { Read(chan, ref val); }

		public void OutputNImx(short chan, double val) { Write(chan, val); }
	}
}
