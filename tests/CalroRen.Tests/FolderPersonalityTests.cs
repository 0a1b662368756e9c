/*
 * Checks the loading of the definition files that describe the ECU map and its runtime data.
 * FolderPersonality reads a folder file and a memory file into a TreeView of WolfTreeNode folders
 * and a flat list of WolfAdjustable items. The tests walk the tree built from the shipped copies,
 * require every data type and axis class to be used, and check that item byte ranges stay inside
 * the map and do not overlap. Hand-written files, each with one defect, must make Load return
 * false. RuntimeData tests build the item list for a version and check read areas, dashboard
 * routings, absolute items and the read buffer length.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	public class FolderPersonalityTests
	{
		// The shipped definition files, copied beside the test like beside the exe, go to a fresh
		// folder because loading encrypts and deletes the plain copies.
		static string CopyShipped(params string[] names)
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			foreach (string n in names)
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, n), Path.Combine(dir, n));
			return dir;
		}

		internal static FolderPersonality LoadShipped(TreeView tv)
		{
			string dir = CopyShipped(frmMain.strFolder, frmMain.strMemFolder);
			FolderPersonality fp = new FolderPersonality(dir);
			Assert.True(fp.Load(tv));
			// After Load, the plain folder file is gone and the encrypted memory file exists in
			// its place.
			Assert.False(File.Exists(Path.Combine(dir, frmMain.strFolder)));
			Assert.True(File.Exists(Path.Combine(dir, frmMain.strEncMemFolder)));
			return fp;
		}

		internal static WolfTreeNode Folder(TreeNodeCollection nodes, string name)
		{
			foreach (WolfTreeNode n in nodes)
			{
				// The search is depth-first and pre-order, so a folder matches before its
				// descendants and the first match in tree order wins. The result is null when no
				// node has that text. Every node must be a WolfTreeNode, or the foreach cast
				// throws.
				WolfTreeNode f = n.Text == name ? n : Folder(n.Nodes, name);
				if (f != null)
					return f;
			}
			return null;
		}

		[Fact]
		public void ParseCSVFieldsKeepsQuotedCommasAndEmptyFields()
		{
			ArrayList al = new ArrayList();
			// Spaces around unquoted fields are trimmed, quotes keep their comma, doubled quotes
			// become one, and the trailing comma adds a last empty field, five in all.
			FolderPersonality.ParseCSVFields(al, " a , \"b, c\" ,,\"say \"\"hi\"\"\",");
			Assert.Equal(new object[] { "a", "b, c", "", "say \"hi\"", "" }, al.ToArray());
		}

		[Fact]
		public void ShippedFilesBuildTheTree()
		{
			TreeView tv = new TreeView();
			FolderPersonality fp = LoadShipped(tv);

			// SelectMainMap's node: the first child of the first top folder, a table over RPM and load.
			WolfTreeNode main = (WolfTreeNode)tv.Nodes[0].Nodes[0];
			WolfAdjustable map = main.FirstAdjustable;
			Assert.Equal("Main Fuel Map", map.Name);
			Assert.True(map.IsTable && map.ECUDataType is iMilliSecond && map.xAxis is xRPM && map.yAxis is yLoad);
			Assert.Equal(0, map.Offset);
			// Size counts cells, not bytes: the main map has 2048 of them.
			Assert.Equal(2048, map.Size);
			Assert.Same(main, map.ParentFolder);

			Assert.Equal(new[] { "Fuel", "Ignition", "Rev Limit", "Idle", "Boost", "Multi Input", "Runtime Data", "Configuration", "Notes", "Secondary Setup" },
				tv.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
			WolfTreeNode rtd = Folder(tv.Nodes, "Runtime Data");
			// Runtime Data is a folder with no items, marked by folder id 0xFFFF.
			Assert.Equal(0xFFFF, rtd.FolderID);
			Assert.Equal(0, rtd.AdjustableItems.Count);

			WolfTreeNode rev = Folder(tv.Nodes, "Rev Limit");
			// Items are found by name rather than position, so their order within Rev Limit does
			// not matter.
			WolfAdjustable red = rev.AdjustableItems.Cast<WolfAdjustable>().Single(a => a.Name.ToUpper().Contains("RED"));
			Assert.True(red.IsAdjustable && red.ECUDataType is iRPMActual && red.FolderID == 0x0300);
			// This is the Tacho Red Line offset the dashboard test writes to.
			Assert.Equal(0x4D53, red.Offset);
			Assert.Contains(rev.AdjustableItems.Cast<WolfAdjustable>(), a => a.Name == "Rev Limit RPM");
			Assert.Contains(rev.AdjustableItems.Cast<WolfAdjustable>(), a => a.Name.ToUpper().Contains("YELLOW"));

			// The flat list holds every adjustable of every folder, in file order.
			Assert.Equal(203, fp.Count);
			// The flat list's first entry is the very object the tree holds, so tree and list
			// share items.
			Assert.Same(map, fp[0]);
			Assert.Equal("", ((WolfAdjustable)fp[0]).ControlName);
		}

		[Fact]
		public void ShippedItemsUseEveryDataTypeAndAxisInsideTheMapWithoutOverlap()
		{
			TreeView tv = new TreeView();
			FolderPersonality fp = LoadShipped(tv);
			WolfAdjustable[] all = fp.Cast<WolfAdjustable>().ToArray();

			Type[] types = typeof(WolfDataType).Assembly.GetTypes();
			// Every concrete WolfDataType except DummyRTD, and every concrete GridAxis, must be
			// used by at least one shipped item, so a type without a definition fails here.
			foreach (Type t in types.Where(t => !t.IsAbstract && typeof(WolfDataType).IsAssignableFrom(t) && t != typeof(DummyRTD)))
				Assert.True(all.Any(a => a.ECUDataType.GetType() == t), t.Name);
			foreach (Type t in types.Where(t => !t.IsAbstract && typeof(GridAxis).IsAssignableFrom(t)))
				Assert.True(all.Any(a => a.xAxis.GetType() == t || (a.yAxis != null && a.yAxis.GetType() == t)), t.Name);

			// One flag per address of a 64 KiB map. Each item's bytes, cells times BytesNeeded,
			// must lie below 0x10000 and not be claimed by an earlier item.
			bool[] used = new bool[0x10000];
			foreach (WolfAdjustable a in all)
			{
				int len = (a.IsTable ? a.xAxis.Count * a.yAxis.Count : 1) * a.ECUDataType.BytesNeeded;
				Assert.Equal(a.IsTable ? a.xAxis.Count * a.yAxis.Count : 1, a.Size);
				for (int i = a.Offset; i < a.Offset + len; i++)
				{
					Assert.True(i < used.Length && !used[i], a.Name);
					used[i] = true;
				}
			}
		}

		[Fact]
		public void MalformedRowMakesLoadFalse()
		{
			// The minimal valid pair is one top folder, a child folder 0x0101 and a table in it.
			// Each case changes one thing, so a false result points at that defect.
			string folders = "# depth,name,folder id,visibility,version from,form\n0,Fuel,0x0100,TRUE,5.00,\n1,Main Fuel Map,0x0101,TRUE,5.00,\n";
			string good = "Main Fuel Map,TRUE,5.00,ADJUSTABLE_TABLE,iMilliSecond,0X0000,2048,0x0101,xRPM,yLoad,\n";
			string[][] cases =
			{
				new[] { folders, good + "Trim,TRUE,5.00,ADJUSTABLE_ITEM,bPM10Percent,0X1000,1,0x0101,,\n" },				// a field short
				new[] { folders, good + "Trim,TRUE,5.00,ADJUSTABLE_ITEM,bNoSuchType,0X1000,1,0x0101,,,\n" },			// unknown data type
				new[] { folders, good + "Trim,TRUE,5.00,ADJUSTABLE_ITEM,bPM10Percent,0x1000,1,0x0101,,,\n" },			// lower-case hex offset
				new[] { folders, good + "Trim,TRUE,5.00,ADJUSTABLE_ITEM,bPM10Percent,0X1000,1,0x0102,,,\n" },			// no such folder
				new[] { folders, "Map,TRUE,5.00,ADJUSTABLE_TABLE,iMilliSecond,0X0000,128,0x0101,xRPM,,\n" },			// table without a y axis
				new[] { folders, "Map,TRUE,5.00,ADJUSTABLE_GRID,iMilliSecond,0X0000,2048,0x0101,xRPM,yLoad,\n" },		// unknown type
				new[] { folders + "3,Deep,0x0102,TRUE,5.00,\n", good },												// skips a level
				new[] { folders + "1,Again,0x0101,TRUE,5.00,\n", good },												// folder id twice
			};
			Func<string, string, bool> load = (fld, mem) =>
			{
				// Each call writes to a new folder, since loading removes the plain files.
				string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				Directory.CreateDirectory(dir);
				File.WriteAllText(Path.Combine(dir, frmMain.strFolder), fld);
				File.WriteAllText(Path.Combine(dir, frmMain.strMemFolder), mem);
				return new FolderPersonality(dir).Load(new TreeView());
			};
			Assert.True(load(folders, good));
			foreach (string[] c in cases)
				Assert.False(load(c[0], c[1]), c[0] + c[1]);
		}

		[Fact]
		public void ShippedRuntimeDataGivesReadAreasRoutingsAndChartItems()
		{
			string dir = CopyShipped(frmMain.strTRTData);
			RuntimeData rtd = new RuntimeData();
			Assert.True(rtd.LoadRTD(dir));
			ushort areas;
			// The version picks which section's items are listed, and areas returns the count of
			// packed read areas.
			ArrayList list = rtd.InitRTDList(5.10, out areas);

			// 64 packed bytes are 2 areas, and the absolute item at RAM offset 200 makes the buffer
			// 201 bytes long.
			Assert.Equal(2, areas);
			Assert.Equal(201, rtd.MainReadArea.Length);
			TableItem abs = (TableItem)Assert.Single(rtd.ABSList);
			Assert.Equal("Case Temp", abs.Name);
			Assert.Equal(200, abs.ZeroBasedOffset);

			foreach (string dash in new[] { "DASH_RPM", "DASH_LOAD", "DASH_TPOS", "DASH_OXYV1", "DASH_ENGTEMP", "DASH_PSI", "DASH_BATTV", "DASH_AIRTEMP",
				"DASH_DUTY1", "DASH_IGN1", "DASH_INJ1", "DASH_IDLE", "DASH_ENRICH1", "DASH_OUTPUTS1", "DASH_OUTPUTS2", "DASH_INPUTS1", "DASH_NOISE",
				"DASH_SYNCX", "DASH_SYNCE", "DASH_AFR1", "DASH_INJECTORSACTIVE1", "DASH_IGNITIONSACTIVE1", "DASH_BOOSTPWM", "DASH_VEHICLESPEED",
				"DASH_AUXHLOUTPUTSHIGH", "DASH_AUXHLOUTPUTSLOW", "DASH_FLAGS8", "DASH_FLAGS3", "DASH_FLAGS1", "DASH_CLOOP1" })
				Assert.True(rtd.GetAreaNumber(dash) >= 0, dash);
			// RPMDIRECT must be routed to area 1 exactly, while the dashboard names only need some
			// area.
			Assert.Equal(1, rtd.GetAreaNumber("RPMDIRECT"));

			// The V5 datalog charts' default items (frmColorChooser) by offset, each with its label.
			foreach (int off in new[] { 0, 2, 3, 4, 15, 18 })
				Assert.NotNull(list.Cast<TableItem>().Single(t => !t.Absolute && t.ZeroBasedOffset == off).ContextText);
			// The returned list is also kept as RTDList, the same object.
			Assert.Same(list, rtd.RTDList);
		}

		[Fact]
		public void RuntimeDataSectionsKeepTheirOwnItemsAndTheBufferReachesEveryAbsoluteEnd()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			// There are three sections: 4.9, below the version asked for; 5.0, the match; and a
			// 5.x header that cannot be parsed.
			File.WriteAllText(Path.Combine(dir, frmMain.strTRTData), "[VERSION=4.9]\nOld,rtDirect,1,COUNT,OLD,NULL\n" +
				"[VERSION=5.0]\nEngine Speed,rtRPM15,2,RPM,DASH_RPM,RPM\nLow,rtMsTICS,2,200,LOW,NULL\nHigh,rtMsTICS,2,201,HIGH,NULL\n" +
				"[VERSION=5.x]\nStray,rtDirect,1,COUNT,STRAY,NULL\n");
			RuntimeData rtd = new RuntimeData();
			bool loaded = false;
			Ui ui = null;
			// Under a decimal-comma culture, on a thread of its own that answers the bad header's
			// message.
			Thread t = new Thread(() =>
			{
				// de-DE writes decimals with a comma, so the dotted version numbers must still
				// parse under it.
				Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
				using (ui = new Ui())
					loaded = rtd.LoadRTD(dir);
			});
			t.Start();
			// Join comes before reading loaded and ui, which the thread sets.
			t.Join();
			Assert.True(loaded);
			// The bad header is reported once, and its Stray item is dropped rather than joining
			// the 5.0 section.
			Assert.Equal(new[] { "[VERSION=5.x] is a spastic section header. It will be ignored" }, ui.Messages);
			ushort areas;
			// The 5.0 section, without the bad section's item; the item at 201 ends last, at 203.
			Assert.Equal(new[] { "Engine Speed", "Low", "High" }, rtd.InitRTDList(5.0, out areas).Cast<TableItem>().Select(i => i.Name));
			// Low at 200 ends at 202, while High at 201 with two bytes ends at 203, so the buffer
			// is 203 bytes long.
			Assert.Equal(203, rtd.MainReadArea.Length);
		}
	}
}
