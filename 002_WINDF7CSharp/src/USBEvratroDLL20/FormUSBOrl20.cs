namespace USBEvratroDLL20
{
	/// <summary>
	/// Card window of the USB MELVIFEN Evratro 2.0 (ADC-Cards > USB MELVIFEN Evratro 2.0), on the
	/// loop-back stand-in.
	/// </summary>
	public class FormUSBOrl20 : WINDF7CSharp.LoopbackCardWindow
	{
		public FormUSBOrl20() : base("FormUSBOrl20", "USB MELVIFEN Evratro 2.0") { }

		public void inputOrl(short chan, ref double val) { Read(chan, ref val); }

		public void outputOrl(short chan, double val) { Write(chan, val); }
	}
}
