using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// A tool window whose tool is not part of this project: only the window with its title is
	/// here. Like the other tool windows it hides on close, so FormMain can show it again.
	/// </summary>
	public class PlainToolWindow : Form
	{
		public PlainToolWindow(string title)
		{
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Text = title;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlainToolWindow_FormClosing);
		}

		private void PlainToolWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
		}
	}

	public class FormInfo : PlainToolWindow
	{
		public FormInfo() : base("Info") { }
	}

	public class Finfoa2d : PlainToolWindow
	{
		public Finfoa2d() : base("Info: digital filter calculation") { }
	}

	public class FormTestComma : PlainToolWindow
	{
		public FormTestComma(FormMain m) : base("Comma Info") { }
	}

	public class Formxypendel : PlainToolWindow
	{
		public Formxypendel(FormMain m) : base("Inverted xy- pendulum") { }
	}

	public class UNIT_Interface_RS232 : PlainToolWindow
	{
		public UNIT_Interface_RS232(FormMain m) : base("Unit_T Red LCD") { }
	}
}

namespace DT9062
{
	public class FormDT9062 : WINDF7CSharp.PlainToolWindow
	{
		public FormDT9062(WINDF7CSharp.FormMain m) : base("Data logger DT9062") { }
	}
}

namespace smallTools
{
	public class nichols : WINDF7CSharp.PlainToolWindow
	{
		public nichols(WINDF7CSharp.FormMain m) : base("Nichols equations") { }

		public void deutsch()
		{
			this.Text = "Nichols- Gleichungen";
		}
	}

	public class pt1id : WINDF7CSharp.PlainToolWindow
	{
		public pt1id(WINDF7CSharp.FormMain m) : base("PT1 with 2 points") { }

		public void deutsch()
		{
			this.Text = "PT1 mit 2 Punkten";
		}
	}

	public class pt2equ : WINDF7CSharp.PlainToolWindow
	{
		public pt2equ(WINDF7CSharp.FormMain m) : base("PT2- equations") { }

		public void deutsch()
		{
			this.Text = "PT2-Gleichungen";
		}
	}

	public class wrc2pt1 : WINDF7CSharp.PlainToolWindow
	{
		public wrc2pt1(WINDF7CSharp.FormMain m) : base("2 RC - Block") { }

		public void deutsch()
		{
			this.Text = "2 RC- Tiefpass";
		}
	}
}
