/*
 * Tests the design-time side of the gauge controls: the designer's first verb, XML persistence,
 * and the property editors for a needle's value, a scale's position and a scale's bounds. Host
 * plays the forms designer, serving at once as the component's site, the editor's type-descriptor
 * context and its editor service. An editor that drops down a control gets the test's Pick action
 * run on it at once, and a dialog is not shown: only the node texts of its top-level tree views
 * are collected. NewGauge builds the sample gauge, and Paint and Differing compare drawings pixel
 * by pixel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GALDALOR.Instruments.AGauge;
using GALDALOR.Instruments.Common;
using GALDALOR.Instruments.LGauge;
using Xunit;

namespace CalroRen.Tests
{
	public class DesignTimeTests
	{
		/// <summary>
		/// What a forms designer gives a component and an editor: the site, the edit context and
		/// the editor service. A drop-down runs Pick on the control; a dialog's tree is recorded.
		/// </summary>
		class Host : ISite, ITypeDescriptorContext, IWindowsFormsEditorService
		{
			public IComponent Component { get; set; }
			public object Instance { get; set; }
			public PropertyDescriptor PropertyDescriptor { get; set; }
			/// <summary>
			/// The site belongs to no container and always reports design mode.
			/// </summary>
			public IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			public Action<Control> Pick;
			public List<string> Tree = new List<string>();
			public bool Closed;
			/// <summary>
			/// Only the editor service is offered, and it is the host itself; any other service an
			/// editor asks for comes back null.
			/// </summary>
			public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() { }
			public void CloseDropDown() { Closed = true; }
			/// <summary>
			/// Pick must be set before an editor drops a control down, and it runs synchronously,
			/// so the editor sees the whole drag before this returns.
			/// </summary>
			public void DropDownControl(Control c) { Pick(c); }
			public DialogResult ShowDialog(Form f)
			{
				// Only the form's direct children are searched, so a tree view nested inside a
				// panel would not be recorded.
				foreach (Control c in f.Controls)
					if (c is TreeView) Names(((TreeView)c).Nodes, "", Tree);
				// The dialog is never shown and always counts as accepted.
				return DialogResult.OK;
			}
		}

		static void Mouse(Control c, string what, int x, int y)
		{
			// Calls the protected OnMouseDown, OnMouseMove or OnMouseUp through reflection, so the
			// handlers run without a window or message loop; each event is a single left-button
			// click with no wheel movement.
			typeof(Control).GetMethod("OnMouse" + what, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		/// <summary>Drags on the control from one point to another and lets go.</summary>
		static Action<Control> Drag(int x1, int y1, bool toFarCorner)
		{
			return c =>
			{
				Mouse(c, "Down", x1, y1);
				// Moves to the far corner (Width - 1, Height - 1) or to the origin; the release
				// then comes at (0, 0) whatever the last move was.
				Mouse(c, "Move", toFarCorner ? c.Width - 1 : 0, toFarCorner ? c.Height - 1 : 0);
				Mouse(c, "Up", 0, 0);
			};
		}

		/// <summary>Runs the property's own editor on the object with a drag on its control.</summary>
		static object Edit(object o, string property, Action<Control> pick)
		{
			PropertyDescriptor pd = TypeDescriptor.GetProperties(o)[property];
			Host host = new Host { Instance = o, PropertyDescriptor = pd, Pick = pick };
			// The host is passed both as context and as service provider, so the editor finds the
			// property, the instance and the drop-down service on one object.
			object value = ((UITypeEditor)pd.GetEditor(typeof(UITypeEditor))).EditValue(host, host, pd.GetValue(o));
			// The editor must have called CloseDropDown, which shows it ended the drop-down itself
			// after the drag.
			Assert.True(host.Closed);
			return value;
		}

		static AGauge NewGauge()
		{
			AGauge gauge = new AGauge();
			gauge.Size = new Size(160, 160);
			AngularScale scale = gauge.Scales.Create();
			scale.MaxValue = 200;
			Needle needle = scale.Needles.Create();
			needle.Value = 120;
			needle.BackColor = Color.Red;
			needle.Style = NeedleStyle.Tulip;
			Annular ring = new Annular();
			scale.Annulars.Add(ring);
			ring.StartValue = 150;
			ring.StopValue = 200;
			ring.BackColor = Color.Orange;
			AngularTick ticks = scale.Ticks.Create();
			ticks.Delta = 20;
			ticks.StopValue = 200;
			ticks.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
			Caption caption = gauge.Captions.Create();
			caption.Text = "RPM";
			caption.Color = Color.Blue;
			caption.Position = new PointFF(0, -0.4f);
			return gauge;
		}

		static Bitmap Paint(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
			return bmp;
		}

		static int Differing(Bitmap a, Bitmap b)
		{
			int n = 0;
			for (int y = 0; y < a.Height; y++)
				for (int x = 0; x < a.Width; x++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y)) n++;
			return n;
		}

		static void Names(TreeNodeCollection nodes, string indent, List<string> into)
		{
			foreach (TreeNode n in nodes)
			{
				// Each level of depth adds one leading space, so "   Needle" sits three levels
				// down.
				into.Add(indent + n.Text);
				Names(n.Nodes, indent + " ", into);
			}
		}

		[Fact]
		public void GaugeDesignerConfigureVerbListsScalesNeedlesAndCaptions()
		{
			AGauge gauge = NewGauge();
			Host host = new Host { Component = gauge };
			gauge.Site = host;
			IDesigner designer = TypeDescriptor.CreateDesigner(gauge, typeof(IDesigner));
			Assert.IsType<AGaugeDesigner>(designer);
			designer.Initialize(gauge);
			// Verbs[0] is the verb expected to open the dialog whose tree is checked below.
			designer.Verbs[0].Invoke();
			Assert.Equal(new[] { "Control", "Scales", " AngularScale", "  Needles", "   Needle", "  Annulars", "   Annular", "  Ticks", "   AngularTick", "Captions", " Caption" }, host.Tree);
		}

		[Fact]
		public void GaugeWrittenToXmlAndReadBackDrawsTheSame()
		{
			AGauge gauge = NewGauge();
			AGauge copy = new AGauge();
			copy.Size = gauge.Size;
			Bitmap blank = Paint(copy);

			XMLPersist.Read(copy, XMLPersist.Write(gauge));

			Bitmap expected = Paint(gauge);
			// More than 1000 differing pixels proves the gauge draws something, so the zero
			// difference below cannot come from two blank drawings.
			Assert.True(Differing(blank, expected) > 1000);
			Assert.Equal(0, Differing(expected, Paint(copy)));
		}

		[Fact]
		public void FlashTrackBarEditorReturnsTheValueDraggedToWithinTheNeedlesScale()
		{
			Needle needle = NewGauge().Scales[0].Needles[0];
			// The drag runs to the far corner, and the result is the scale's maximum of 200, not a
			// value beyond it.
			Assert.Equal(200.0, Edit(needle, "Value", Drag(0, 0, true)));
		}

		[Fact]
		public void Track2DBarEditorReturnsThePointChosenWithUpwardsPositiveY()
		{
			AngularScale scale = NewGauge().Scales[0];
			// A press at the top-right corner and a release, with no move in between.
			PointFF p = (PointFF)Edit(scale, "Position", c => { Mouse(c, "Down", c.Width - 1, 0); Mouse(c, "Up", 0, 0); });
			// The top-right corner gives positive X and positive Y, so Y grows upwards.
			Assert.Equal(new PointF(1.5f, 1.5f), (PointF)p);
			// The editor returns a new point rather than the scale's own object.
			Assert.NotSame(scale.Position, p);
		}

		[Fact]
		public void TrackRectangleEditorReturnsTheDraggedAreaWhicheverWayItWasDrawn()
		{
			// The drag runs from (149, 149) back to the origin, and the rectangle still comes back
			// with its corner at (0, 0) and a positive size.
			RectangleFF r = (RectangleFF)Edit(new LinearScale(), "Bounds", Drag(149, 149, false));
			Assert.Equal(new RectangleF(0, 0, 1, 1), (RectangleF)r);
		}
	}
}
