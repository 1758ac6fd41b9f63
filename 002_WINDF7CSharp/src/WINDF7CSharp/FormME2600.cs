namespace WINDF7CSharp
{
	/// <summary>
	/// Card window of the Meilhaus ME2600 (ADC-Cards > Meilhaus ME2600), on the loop-back stand-in.
	/// </summary>
	public class FormME2600 : LoopbackCardWindow
	{
		public FormME2600(FormMain m) : base("FormME2600", "Meilhaus ME2600") { }

		public void inputME(short chan, ref double val) { Read(chan, ref val); }

		public void outputMe(short chan, double val) { Write(chan, val); }
	}
}
