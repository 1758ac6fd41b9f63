using System;
using System.Data;
using System.Windows.Forms;

namespace DFUFK
{
	/// <summary>
	/// Grid of strings addressed by row and column index. The cells live in a DataTable that is
	/// shown once activate() binds it; rows can be added and cells set before that.
	/// </summary>
	public class StringGrid : DataGrid
	{
		private DataTable table = new DataTable();

		public void addColumn(Type type, string header, bool readOnly)
		{
			table.Columns.Add(header, type).ReadOnly = readOnly;
		}

		public void activate()
		{
			table.DefaultView.AllowNew = false;
			this.DataSource = table;
		}

		public void Cell(int row, int col, string value)
		{
			table.Rows[row][col] = value;
		}

		public object Cell(int row, int col)
		{
			return table.Rows[row][col];
		}

		public int RowCount
		{
			get { return table.Rows.Count; }
		}

		/// <summary>
		/// Removes the last row marked by Select(row).
		/// </summary>
		public void RemoveSelectedRow()
		{
			for (int i = table.Rows.Count - 1; i >= 0; i--)
			{
				if (IsSelected(i))
				{
					table.Rows.RemoveAt(i);
					break;
				}
			}
			rebind();
		}

		public DataRow NewRow()
		{
			return table.NewRow();
		}

		public void AddRow(DataRow row)
		{
			table.Rows.Add(row);
			rebind();
		}

		/// <summary>
		/// Binds the table anew after activate(), so that the grid's rows and current cell follow
		/// added and removed rows (Mono's DataGrid does not follow them by itself).
		/// </summary>
		private void rebind()
		{
			if (DataSource == null) return;
			DataSource = null;
			DataSource = table;
		}
	}
}
