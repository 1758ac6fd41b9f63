using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class MainTests
	{
		[Fact]
		public void ProgramStarts()
		{
			Ui.Run(() => Assert.True(Ui.Main.Visible));
		}
	}
}
