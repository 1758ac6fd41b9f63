using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace fuzzy
{
	/// <summary>
	/// Fuzzy controller with two inputs and a rule table of nsets x nsets output values (rows:
	/// sets of input 1, columns: sets of input 2), shown and edited in the grid. Rule table file
	/// (*.fuz): plain text, one row of the table per line, nsets numbers separated by spaces.
	/// Closing only hides the window.
	/// </summary>
	public partial class FormFuzEditor : Form
	{
		private const int nsets = 5;
		private string[] setnames = { "NB", "NS", "ZE", "PS", "PB" };
		private WINDF7CSharp.FormMain meinMain;
		// fuzzy() runs on the timer thread; a loaded table replaces the array as a whole.
		private double[,] rules = new double[nsets, nsets];
		private string wrongfileformat = "Wrong file format: 5 lines of 5 numbers expected";

		public FormFuzEditor(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
			meinMain = m;
			// Start table: the sum of the set centres of both inputs, limited to -1..1.
			for (int i = 0; i < nsets; i++)
				for (int j = 0; j < nsets; j++)
					rules[i, j] = Math.Max(-1, Math.Min(1, centre(i) + centre(j)));
			rulesToGrid();
		}

		private void FormFuzEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		public void deutsch()
		{
			this.Text = "Fuzzy Regler";
			label1.Text = "Zeilen: Eingang 1, Spalten: Eingang 2 (Mengen über -10..10), Zellen: Ausgang -1..1";
			buttonLoadFuz.Text = "Laden";
			buttonSaveFuz.Text = "Speichern";
			wrongfileformat = "Falsches Dateiformat: 5 Zeilen mit je 5 Zahlen erwartet";
		}

		/// <summary>
		/// Centre of set k on the scaled input range -1..1: -1, -0.5, 0, 0.5, 1.
		/// </summary>
		private double centre(int k)
		{
			return -1.0 + 2.0 * k / (nsets - 1);
		}

		/// <summary>
		/// Triangular sets; neighbours cross at 0.5, so the memberships of u always add up to 1.
		/// Beyond -1..1 the outer set holds.
		/// </summary>
		private double[] membership(double u)
		{
			double[] mu = new double[nsets];
			double h = 2.0 / (nsets - 1);
			if (u < -1) u = -1;
			if (u > 1) u = 1;
			for (int k = 0; k < nsets; k++) mu[k] = Math.Max(0, 1 - Math.Abs(u - centre(k)) / h);
			return mu;
		}

		/// <summary>
		/// Inputs in -10..10 (FormAdaptControl limits them to its Min/Max fields or to ±9.9) are
		/// scaled to -1..1. Each rule fires with the smaller membership of its two sets; the result
		/// is the weighted mean of the rule outputs, so it stays in -1..1 for a table in -1..1.
		/// </summary>
		public double fuzzy(double[] inp)
		{
			double[,] r = rules;
			double[] mu1 = membership(inp[0] / 10);
			double[] mu2 = membership(inp[1] / 10);
			double sw = 0, swy = 0, wi;
			for (int i = 0; i < nsets; i++)
				for (int j = 0; j < nsets; j++)
				{
					wi = Math.Min(mu1[i], mu2[j]);
					sw += wi;
					swy += wi * r[i, j];
				}
			return swy / sw;
		}

		private void rulesToGrid()
		{
			dataGridView1.RowCount = nsets;
			for (int i = 0; i < nsets; i++)
			{
				dataGridView1.Rows[i].HeaderCell.Value = setnames[i];
				for (int j = 0; j < nsets; j++) dataGridView1.Rows[i].Cells[j].Value = rules[i, j].ToString();
			}
		}

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			object v = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			if (v != null) meinMain.ConvertToDouble(v.ToString(), ref rules[e.RowIndex, e.ColumnIndex]);
			dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rules[e.RowIndex, e.ColumnIndex].ToString();
		}

		public void buttonLoadFuz_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string[] lines = File.ReadAllLines(openFileDialog1.FileName, Encoding.Default);
				double[,] r = new double[nsets, nsets];
				string[] val;
				if (lines.Length < nsets)
				{
					MessageBox.Show(wrongfileformat);
					return;
				}
				for (int i = 0; i < nsets; i++)
				{
					val = lines[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (val.Length < nsets)
					{
						MessageBox.Show(wrongfileformat);
						return;
					}
					for (int j = 0; j < nsets; j++) meinMain.ConvertToDouble(val[j], ref r[i, j]);
				}
				rules = r;
				rulesToGrid();
			}
		}

		private void buttonSaveFuz_Click(object sender, EventArgs e)
		{
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
				for (int i = 0; i < nsets; i++)
				{
					string line = rules[i, 0].ToString();
					for (int j = 1; j < nsets; j++) line += " " + rules[i, j].ToString();
					writer.WriteLine(line);
				}
				writer.Close();
			}
		}
	}
}
