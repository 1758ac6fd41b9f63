namespace USBEvratroDLL
{
	/// <summary>
	/// Card window of the USB MELVIFEN Evratro 1.1 (ADC-Cards > USB MELVIFEN Evratro 1.1), on the
	/// loop-back stand-in.
	/// </summary>
	public class FormUSBOrl : WINDF7CSharp.LoopbackCardWindow
	{
		public FormUSBOrl() : base("FormUSBOrl", "USB MELVIFEN Evratro 1.1") { }

		public void inputOrl(short chan, ref double val) { Read(chan, ref val); }

		public void outputOrl(short chan, double val) { Write(chan, val); }
	}
}
