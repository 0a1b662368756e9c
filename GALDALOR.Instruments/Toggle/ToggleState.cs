/*
 * Holds the per-state data of the toggle control and its design-time support.
 * ToggleStateCollection owns the ToggleState objects and gives new ones unique names. Its full
 * Create updates an existing state by name or adds a new one. Each ToggleState combines a
 * Background for fill, border and picture with a Caption for text. Its properties forward to those
 * two objects, and the text and color setters request a static update. IconDropDownTS is the
 * property-grid editor that lists the owning control's image names for the Image property. The
 * Configure callbacks give ranges to the 2D and flash track bar editors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.Toggle
{
	#region Image dropdown support (for this namespace)
	public class IconDropDownTS:System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// The editor service and image collection are kept in fields between calls, and each
		/// EditValue or PaintValue call loads them again.
		/// </summary>
		System.Windows.Forms.Design.IWindowsFormsEditorService edSvc = null;
		ImageCollection ic= null;

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without a context instance, a provider or an editor service, the incoming value is
			// returned unchanged.
			if ((context != null)&&(context.Instance != null)&&(provider != null))
			{
				edSvc = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
				if (edSvc != null)
				{
					ListBoxEditorCtrl lbox = new ListBoxEditorCtrl();
					lbox.edSvc = edSvc;

					// Row 0 is always the [none] entry, followed by each image name in collection
					// order.
					lbox.Items.Add("[none]");

					// The image list comes from the control that owns the state being edited,
					// which is cast to IUsesImages.
					ic =((IUsesImages)((IBaseObject)context.Instance).GetBaseControl()).Images;
					if (ic != null)
						foreach(IBaseObject obj in ic)
							lbox.Items.Add(((ImageObject)obj).Name);
			

					// The current selection is read from the state's background picture, not from
					// the value argument.
					ImageWrapper iw = ((ToggleState)context.Instance)._background.BackPicture;
					if (iw.Index == "[none]")
						lbox.SelectedIndex = 0;
					else
					{
						string str = iw.Index;
						// The first image is at list row 1 because row 0 is "[none]". If the name
						// is not found, row 0 is selected.
						int row = 1;
						if (ic != null)
							foreach(ImageObject obj in ic)
							{
								if (obj.Name == str)
									break;
								row++;
							}
						lbox.SelectedIndex = row < lbox.Items.Count ? row : 0;
					}

					edSvc.DropDownControl(lbox);
					// Row 0, or no selection at all (index -1), gives [none]. Otherwise the chosen
					// image name becomes the new value.
					if (lbox.SelectedIndex <= 0)
						value = "[none]";
					else
						value = lbox.Items[lbox.SelectedIndex];
				}
			}
			return value;
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			if (e.Context.Instance == null) return;

			// The [none] entry draws nothing, not even the frame.
			if ((string)e.Value == "[none]") return;

			ic = ((IUsesImages)((IBaseObject)e.Context.Instance).GetBaseControl()).Images;
	
			// The image is looked up by name in the owner's collection.
			Image im = (Image)ic[(string)e.Value];

			Rectangle bounds = e.Bounds;
			// The frame is drawn one pixel inside the cell, while the image is drawn over the full
			// cell bounds.
			bounds.Inflate(-1, -1);
			Pen pen = SystemPens.WindowFrame;
			e.Graphics.DrawRectangle(pen, bounds);

			if(im != null){
				e.Graphics.DrawImage(im, e.Bounds);
			}
		}
	}
	#endregion
	
	#region class ToggleStateCollection

	public class ToggleStateCollection : BaseCollection
	{
		internal ToggleStateCollection(IBaseControl basecontrol) : base(basecontrol)
		{
			_name = "ToggleStates";
			_rootChildName = "ToggleState";
		}

		#region GetUniqueName
		/// <summary>
		/// Linear scan for an exact, case-sensitive name match.
		/// </summary>
		private bool NameFound(string name)
		{
			bool foundDup=false;
			foreach(ToggleState state in _list)
			{
				if (((IBaseObject)state).GetName() == name)
				{
					foundDup=true;
					break;
				}
			}
			return foundDup;
		}
		
		/// <summary>
		/// Returns the requested name if it is free. Otherwise trailing digits are stripped and
		/// numbers from 1 upward are appended until a free name is found. With State1 and State2
		/// taken, State1 becomes State, then State1 and State2 are tried and State3 is returned.
		/// </summary>
		private string GetUniqueName(string requestedName)
		{	
			if (!NameFound(requestedName)) return requestedName;
			
			string numbers = "0123456789";
			string baseName = requestedName;
			
			baseName = baseName.TrimEnd(numbers.ToCharArray());

			string newName;
			int instanceNumber = 1;
			do{
				newName = baseName +instanceNumber;
				instanceNumber++;
			}while(NameFound(newName));

			return newName;
		}
		#endregion
		#region Create
		/// <summary>
		/// Works as an upsert by name. An existing state with this name is updated in place and
		/// keeps its position. Otherwise a new state is built and appended only after all
		/// properties are set. The serializer emits calls with exactly this parameter order.
		/// </summary>
		[Description("Creates a new ToggleState that is initialized with the specified parameters.")]
		public ToggleState Create(string name, string imageIndex, Color backColor, Color borderColor, BevelTypeEnum borderType, int borderWidth, string text, Color textColor, double textPositionX, double textPositionY, double textOrientation, Font font)
		{
			ToggleState ts = null;
			bool found=false;
			
			foreach(ToggleState tog in _list)
				if (((IBaseObject)tog).GetName() == name)
				{
					ts=tog;
					found=true;
					break;
				}

			if (!found)
				ts=new ToggleState(_control, this);

			((IBaseObject)ts).PutName(name);
			ts.Image = imageIndex;
			ts.BorderColor = borderColor;
			ts.BorderType = borderType;
			ts.BorderWidth = borderWidth;
			ts.Text = text;
			ts.TextColor = textColor;
			ts.Color = backColor;
			// The existing TextPosition object is updated field by field rather than replaced, and
			// the doubles are narrowed to float.
			ts.TextPosition.X = (float)textPositionX;
			ts.TextPosition.Y = (float)textPositionY;
			ts.TextOrientation = (float)textOrientation;
			ts.TextFont = font;

			if (!found)
				_list.Add(ts);
			StaticUpdate();
			return ts;
		}
		#endregion
		#region Create (quick create)
		/// <summary>
		/// Adds a new state under a unique name derived from its default name, so successive calls
		/// give State1, State2, State3 and so on.
		/// </summary>
		public ToggleState Create()
		{
			ToggleState ts = new ToggleState(_control, this);
			((IBaseObject)ts).PutName( this.GetUniqueName(((IBaseObject)ts).GetName()));
			_list.Add(ts);

			this.StaticUpdate();

			return ts;
		}
		#endregion
		#region Index Operator
		
		public ToggleState this[object Index]{
			get{
				return (ToggleState)((IBaseCollection)this).Find(Index);
			}
		}
		#endregion
	
		/// <summary>
		/// Called by the base collection when it needs a new item, and uses the quick create path.
		/// </summary>
		protected override IBaseObject CreateObject()
		{
			return Create();
		}
	
		/// <summary>
		/// Only ToggleState objects may be pasted into this collection.
		/// </summary>
		protected override bool CanPaste(object pasteobject)
		{
			if (pasteobject is ToggleState) return true;
			return false;
		}
	}
	#endregion

	#region class ToggleState
	public class ToggleState : BaseCollectionObject, IDisposable, ITrack2DBarInfo, IFlashTrackInfo
	{
		/// <summary>
		/// Paints the state's fill, border and picture. The image editor reads its BackPicture for
		/// the current selection.
		/// </summary>
		internal Background _background=null;
		/// <summary>
		/// Image index last assigned, kept so that SetImageIndex can apply it once initialization
		/// has ended.
		/// </summary>
		string _imageIndex="";
		/// <summary>
		/// Holds the text together with its color, offset, angle and font.
		/// </summary>
		Caption _caption = null;
		
		#region Constructor
		internal ToggleState(IBaseControl basecontrol, ToggleStateCollection parent)
		{
			Initialize(basecontrol, parent);
		}
		#endregion
		
		internal void Initialize(IBaseControl basecontrol, ToggleStateCollection collection)
		{
			base.Initialize (basecontrol, collection);

			// Every new state starts as State1, and the collection's quick Create turns this into
			// a unique name.
			this.Name = "State1";

			_caption = new Caption();
			((IBaseCollectionObject)_caption).Initialize(basecontrol, collection);

			_background=new Background(basecontrol, BackgroundScale.Scale);
		}

		#region Dispose
		void IDisposable.Dispose()
		{
		}
		~ToggleState()
		{
			((IDisposable)this).Dispose();
		}
		#endregion

		#region SetImageIndex()
		/// <summary>
		/// Reapplies the stored index through the Image setter, which reaches the background only
		/// when the control is not initializing.
		/// </summary>
		internal void SetImageIndex()
		{
			this.Image = _imageIndex;
		}
		#endregion

		#region ReadWrite

		#region WriteXML
		protected override void WriteXML(XMLPersist info)
		{
			// Each value is written with a default as the third argument, and ReadXML passes the
			// same defaults when reading.
			info.AddValue("BorderType", _background.BorderType, BevelTypeEnum.None);
			info.AddValue("BorderWidth", _background.BorderWidth, 2);
			info.AddValue("BorderColor", _background.BorderColor, Color.Black);
			info.AddValue("Text", _caption.Text, "Off");
			info.AddValue("TextColor", _caption.Color, Color.Black);
			info.AddValue("Color", _background.BackColor, Color.Black);
			info.AddValue("TextPositionX", _caption.Position.X, Convert.ToSingle(0));
			info.AddValue("TextPositionY", _caption.Position.Y, Convert.ToSingle(0));
			info.AddValue("TextOrientation", _caption.Orientation, Convert.ToSingle(0));
			info.AddValue("Image", _background.BackPicture.Index, "[none]");
			base.WriteXML(info);
			System.Drawing.Font def = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
			info.AddValue("TextFont", _caption.Font, def);
		}
		#endregion

		#region ReadXML
		protected override void ReadXML(XMLPersist info)
		{
			_background.BorderType = (BevelTypeEnum)info.GetValue("BorderType", _background.BorderType, BevelTypeEnum.None);
			int iv = 2;
			info.GetValue("BorderWidth", ref iv, 2);
			_background.BorderWidth = iv;
			Color color=Color.Black;
			info.GetValue("BorderColor", ref color, Color.Black);
			_background.BorderColor = color;
			string str = "Off";
			info.GetValue("Text", ref str, "Off");
			_caption.Text = str;
			color = Color.Black;
			info.GetValue("TextColor", ref color, Color.Black);
			_caption.Color = color;
			color = Color.Maroon;
			info.GetValue("Color", ref color, Color.Black);
			_background.BackColor = color;
			float f;
			f = 0;
			info.GetValue("TextPositionX", ref f, (float)0);
			_caption.Position.X = f;
			f = 0;
			info.GetValue("TextPositionY", ref f, (float)0);
			_caption.Position.Y = f;
			f = 0;
			info.GetValue("TextOrientation", ref f, (float)0);
			_caption.Orientation = f;
			// A new 10-point generic sans-serif font is the fallback when no TextFont entry is
			// read.
			System.Drawing.Font def = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10);
			System.Drawing.Font def2 = def;
			info.GetValue("TextFont", ref def2, def);
			_caption.Font=def2;
			str="";
			// A missing Image entry yields [none], the same no-image value the editor uses.
			info.GetValue("Image", ref str, "[none]");
			_background.BackPicture.Index = str;
			base.ReadXML(info);
		}
		#endregion

		#endregion


		#region Properties
		#region Image
		
	
		[
		DefaultValue("[none]"),
		Editor(typeof(GALDALOR.Instruments.Toggle.IconDropDownTS), typeof(UITypeEditor)),
		Description("The index to the image of the state item."),
		Category("Appearance")
		]
		public string Image
		{
			get{
				return _background.BackPicture.Index;
			}
			// Outside initialization the value goes straight to the background picture. During
			// initialization it is only stored, so the getter keeps returning the old index until
			// SetImageIndex runs.
			set{
				_imageIndex = value;
				if (!_control.IsInitializing())
					_background.BackPicture.Index = value;
			} 
		}

		#endregion
		
		#region BorderType
		[
		DefaultValue(BevelTypeEnum.None),
		Description("The line style used to render the outline of this object."),
		Category("Appearance")
		]
		public BevelTypeEnum BorderType
		{
			get{ 
				return _background.BorderType;
			}
			set{
				// The border setters change the background without requesting a static update,
				// unlike the text and color setters.
				_background.BorderType = value;
			}
		}
		#endregion

		#region BorderWidth
		[ 
		DefaultValue(2),
		Description("The line width used to render the outline of this object."),
		Category("Appearance")
		]
		public int BorderWidth
		{
			get{ 
				return _background.BorderWidth;
			}
			set{
				_background.BorderWidth = value;
			}
		}
		#endregion

		#region BorderColor
		[ 
		DefaultValue(typeof(Color), "Black"),
		Description("The color of the outline of this object."),
		Category("Appearance")
		]
		public Color BorderColor
		{
			get{ 
				return _background.BorderColor;
			}
			set{
				_background.BorderColor = value;

			}
		}
		#endregion

		#region Text
		[
		Description("The text associated with this ToggleState object."),
		Category("Appearance")
		]
		public string Text
		{
			get{ 
				return _caption.Text;
			}
			set{
				_caption.Text = value;
				StaticUpdate();
			}
		}
		#endregion

		#region TextColor
		[
		Description("The text color associated with this ToggleState object."),
		Category("Appearance")
		]
		public Color TextColor
		{
			get{ 
				return _caption.Color;
			}
			set{
				_caption.Color = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Color
		[
		Description("The color associated with this ToggleState object."),
		Category("Appearance")
		]
		public Color Color
		{
			get{ 
				return _background.BackColor;
			}
			set{
				_background.BackColor = value;
				StaticUpdate();
			}
		}
		#endregion

		#region TextPosition
		
	
		[
		EditorAttribute(typeof(Track2DBarValueEditor), typeof(System.Drawing.Design.UITypeEditor)), 
		DefaultValue(typeof(PointFF), "0, 0"),
		Description("Offset Position of the caption's text")
		]
		public PointFF TextPosition
		{
			get{
				return _caption.Position;
			}
			set{
				_caption.Position = value;
				StaticUpdate();
			} 
		}
		#endregion

		#region TextOrientation
		
	
		[
		EditorAttribute(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor)), 
		DefaultValue(0.0f),
		Description("The angle of the text")
		]
		public float TextOrientation
		{
			get{
				return _caption.Orientation;
			}
			set{
				_caption.Orientation = value;
				StaticUpdate();
			} 
		}
		#endregion

		#region TextFont
		
	
		[Description("Font")]
		public Font TextFont
		{
			get{
				return _caption.Font;
			} 
			set{
				_caption.Font = value;
				StaticUpdate();
			}
		}
		#endregion

		#endregion

		#region Paint
		
	
		internal void OnPaintState(Graphics g)
		{
			// The state paints across the owning control's full bounds, background first and
			// caption on top.
			Toggle owner = (Toggle)this._control;
			
			_background.OnPaint(g, owner.Bounds);
			((IBaseObject)_caption).OnPaint(g);
		}
		#endregion


		/// <summary>
		/// Selecting a state in the design tree makes it the control's current value, so the
		/// designer shows that state.
		/// </summary>
		protected override void TreeGetFocus()
		{
			base.TreeGetFocus ();

			((Toggle)this._control).UpdateDesignView(this.Name);
}


		#region ITrack2DBarInfo
		
	
		void ITrack2DBarInfo.Configure(string context, Track2DBar bar)
		{
			// Text offsets range from 0 to 1 horizontally. YMax is 0 and YMin is 1, so the
			// vertical axis runs the other way.
			bar.XMin = 0.0;
			bar.XMax = 1.0;
			bar.YMax = 0.0;
			bar.YMin = 1.0; 
		}
		#endregion

		#region ITrackflashBarInfo
		
	
		void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
		{
			bar.Min = 0;
			bar.Max = 10;
			bar.ShowGradient = true;
			bar.ShowPercentage = false;
			bar.ShowValue = true;
			// Every flash bar starts with a range of 0 to 10, and TextOrientation widens it to 0
			// to 360 for the angle.
			if (context == "TextOrientation")
			{
				bar.Min = 0;
				bar.Max = 360; 
			}
		}
		#endregion
	}

	#endregion

}
