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
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		/// <summary>
		/// Adds a labelled text box below the ones added before.
		/// </summary>
		protected TextBox AddBox(string label)
		{
			int y = 15 + 26 * rows++;
			Label l = new Label();
			l.AutoSize = true;
			l.Location = new System.Drawing.Point(12, y + 3);
			l.Text = label;
			TextBox t = new TextBox();
			t.Location = new System.Drawing.Point(100, y);
			t.Size = new System.Drawing.Size(100, 20);
			this.Controls.Add(l);
			this.Controls.Add(t);
			return t;
		}

		/// <summary>
		/// Adds an OK button below the text boxes; a click hides the window, then runs ok.
		/// </summary>
		protected Button AddOK(System.Action ok)
		{
			Button b = new Button();
			b.Location = new System.Drawing.Point(100, 19 + 26 * rows);
			b.Text = "OK";
			b.Click += delegate { this.Hide(); ok(); };
			this.Controls.Add(b);
			return b;
		}

		private int rows;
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

namespace Schwarze
{
	/// <summary>
	/// 2PT1 identification after Schwarze. Only its result fields are here, where T1, T2 and the
	/// dead time Tz are entered; the identification itself is not part of this project. OK hands
	/// the values to FormMain.schwarzeOK, which copies them into the Flash and FRA design windows.
	/// </summary>
	public class FormSchwarze : WINDF7CSharp.PlainToolWindow
	{
		public TextBox textBox4, textBox5, textBox7;
		private Button buttonOK;

		public FormSchwarze(WINDF7CSharp.FormMain m) : base("Schwarze 2PT1- Identification")
		{
			textBox4 = AddBox("T1");
			textBox5 = AddBox("T2");
			textBox7 = AddBox("Tz");
			buttonOK = AddOK(m.schwarzeOK);
		}

		public void deutsch()
		{
			this.Text = "2PT1- Identifikation nach Schwarze";
		}
	}
}

namespace PReuter
{
	/// <summary>
	/// 2PT1 identification after Reuter, in the same form as Schwarze.FormSchwarze; OK hands T1, T2
	/// and Tz to FormMain.reuterOK.
	/// </summary>
	public class FormReuter : WINDF7CSharp.PlainToolWindow
	{
		public TextBox textBox4, textBox5, textBox6;
		private Button buttonOK;

		public FormReuter(WINDF7CSharp.FormMain m) : base("Reuter 2PT1- Identification")
		{
			textBox4 = AddBox("T1");
			textBox5 = AddBox("T2");
			textBox6 = AddBox("Tz");
			buttonOK = AddOK(m.reuterOK);
		}

		public void deutsch()
		{
			this.Text = "2PT1- Identifikation nach Reuter";
		}
	}
}

namespace FRADesign
{
	/// <summary>
	/// FRA controller design (PID for a 2PT1 plant with dead time). It shows the plant values K, T1,
	/// T2 and Tz that the identification tools hand over through FormMain; the design itself is
	/// not part of this project.
	/// </summary>
	public class FormFRA : WINDF7CSharp.PlainToolWindow
	{
		public TextBox textBox1, textBox2, textBox3, textBox4;

		public FormFRA(WINDF7CSharp.FormMain m) : base("FRA 2PT1 with delay")
		{
			textBox1 = AddBox("K");
			textBox2 = AddBox("T1");
			textBox3 = AddBox("T2");
			textBox4 = AddBox("Tz");
		}

		public void deutsch()
		{
			this.Text = "FKL PID+2PT1+Totzeit";
		}
	}
}

namespace Flash
{
	/// <summary>
	/// Flash controller design (PID for a 2PT1 plant), showing K, T1, T2 and Tz as FRADesign.FormFRA
	/// does; the design itself is not part of this project.
	/// </summary>
	public class FlashForm : WINDF7CSharp.PlainToolWindow
	{
		public TextBox textBox1, textBox2, textBox3, textBoxTz;

		public FlashForm(WINDF7CSharp.FormMain m) : base("Flash Design 2PT1")
		{
			textBox1 = AddBox("K");
			textBox2 = AddBox("T1");
			textBox3 = AddBox("T2");
			textBoxTz = AddBox("Tz");
		}

		public void deutsch()
		{
			this.Text = "Blitzregler PID+2PT1";
		}
	}
}
