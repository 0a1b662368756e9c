/*
 * Checks that the shipped tree's folder for each of four custom forms agrees with the form's
 * class. Every knob, gauge and switch field must be found by name in the folder, and every
 * adjustable item of the folder must name a field of the form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	public class CustomFormFolderTests
	{
		[Fact]
		public void EachCustomFormFolderNamesEveryKnobSliderAndSwitchOfItsForm()
		{
			TreeView tv = new TreeView();
			FolderPersonalityTests.LoadShipped(tv);

			foreach (string form in new[] { "frmTrims", "frmTrimsSecondary", "frmIgnTrimsSecondary", "frmStagedFuelInj" })
			{
				// Single fails unless exactly one second-level node names the form.
				WolfTreeNode f = tv.Nodes.Cast<WolfTreeNode>().SelectMany(n => n.Nodes.Cast<WolfTreeNode>()).Single(n => n.FormName == form);
				Type t = typeof(FolderPersonality).Assembly.GetType("CalroRen." + form);
				string[] knobs = t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
					.Where(fi => fi.FieldType.Name == "Knob" || fi.FieldType.Name == "LGauge" || fi.FieldType.Name == "Switch")
					.Select(fi => fi.Name).ToArray();
				Assert.NotEmpty(knobs);
				int row;
				foreach (string k in knobs)
					Assert.True(f.FindControlName(k.ToUpper(), out row) != null, form + "." + k);
				// WolfGenericHandlers finds each item's control the same way.
				foreach (WolfAdjustable a in f.AdjustableItems)
					Assert.NotNull(t.GetField(a.ControlName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance));
			}
		}
	}
}
