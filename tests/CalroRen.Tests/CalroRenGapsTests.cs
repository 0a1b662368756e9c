/*
 * Covers pieces outside the session tests: where an RTDRead of a 32-byte block lands and how it is
 * timed, that some forms and instrument controls open, and that a DataLog keeps its samples in
 * order. ShowAndClose shows a form, pumps messages once, checks that it is visible and closes it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	public class CalroRenGapsTests
	{
		[Fact]
		public void RamBlockAtOffset96IsArea3StampedNowOrAtItsLoggedTicks()
		{
			byte[] data = new byte[32];
			long before = DateTime.Now.Ticks;
			// Built without ticks, the read is stamped while it is constructed, so its startTICS
			// lies between the clock readings taken around it.
			RTDRead live = new RTDRead(96, data);
			long after = DateTime.Now.Ticks;
			Assert.Equal(3, live.AreaNum);
			Assert.InRange(live.startTICS, before, after);

			RTDRead logged = new RTDRead(96, data, 15000000);
			Assert.Equal(3, logged.AreaNum);
			// 15000000 ticks of 100 ns each are 1.5 s, so 1500 ms.
			Assert.Equal(1500, logged.mSecs);
			Assert.Equal(15000000, logged.startTICS);
		}

		[Fact]
		public void FormsInTheBuildOpenWithoutResourceError()
		{
			// Form251 as frmControlView.AddItemsToTree fills and shows it.
			Form251 f = new Form251();
			f.List.Items.Add("Item A");
			ShowAndClose(f);
			Assert.Equal("Item A", f.List.Items[0]);
			ShowAndClose(new frmTransferData());
			// The Diesel Gas variant's dashboard (the tapp shipped here is not that variant).
			ShowAndClose(new frmDGDashboard());
		}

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
			// startTICS must be set, and no later than the first sample's own stamp.
			Assert.InRange(dl.startTICS, 1, a.startTICS);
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

		internal static void ShowAndClose(Form f)
		{
			f.Show();
			// DoEvents lets the form handle its pending messages before Visible is checked.
			Application.DoEvents();
			Assert.True(f.Visible);
			f.Close();
		}
	}
}
