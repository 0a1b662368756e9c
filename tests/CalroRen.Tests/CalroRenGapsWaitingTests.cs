using System.Collections;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// Out of the build (see CalroRen.Tests.csproj) until DatalogClass (frmMain, FolderPersonality)
	/// and the GALDALOR forms and controls (Common, LED, NumericLed, C1 stand-ins) are in it.
	/// </summary>
	public class CalroRenGapsWaitingTests
	{
		[Fact]
		public void DataLogHoldsItsSamplesInTheOrderAdded()
		{
			DataLog dl = new DataLog();
			dl.Logging = true;
			RTDRead a = new RTDRead(0, new byte[32]), b = new RTDRead(32, new byte[32]), c = new RTDRead(96, new byte[32]);
			dl.Add(a);
			dl.Add(b);
			dl.Add(c);
			Assert.Equal(new object[] { a, b, c }, new ArrayList(dl).ToArray());
			Assert.InRange(dl.startTICS, 1, a.startTICS);
		}

		[Fact]
		public void ResourceFormsOpenWithoutResourceError()
		{
			CalroRenGapsTests.ShowAndClose(new frmMemDiff());
			CalroRenGapsTests.ShowAndClose(new frmDashboard(true, false, false));
			CalroRenGapsTests.ShowAndClose(new frmDGDashboard());
			CalroRenGapsTests.ShowAndClose(new frmTrims());
			CalroRenGapsTests.ShowAndClose(new frmTrimsSecondary());
			CalroRenGapsTests.ShowAndClose(new frmIgnTrimsSecondary());
			CalroRenGapsTests.ShowAndClose(new frmStagedFuelInj());
		}

		[Fact]
		public void LibraryControlsLoadTheirResources()
		{
			Form f = new Form();
			f.Controls.Add(new GALDALOR.Instruments.Toggle.Switch());
			f.Controls.Add(new GALDALOR.Instruments.Toggle.WarningIndicator());
			f.Controls.Add(new GALDALOR.Instruments.LGauge.Thermometer());
			CalroRenGapsTests.ShowAndClose(f);
		}
	}
}
