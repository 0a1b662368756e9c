/*
 * Implements a clickable instrument control that shows one of an ordered list of ToggleState
 * objects, each painting its own background and caption. The selected position is an integer
 * index. Value and State read and set it, and a click advances it by one, wrapping to the first
 * state past the end. Each accepted change requests a static update and raises Change. On the
 * first static paint an empty list gets two default states. The designer class hides unused
 * properties, and the CodeDom serializer writes each state as a States.Create call because the
 * States property itself is hidden from designer serialization.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.Toggle
{
	#region Class Toggle
	[
	ToolboxBitmap(typeof (GALDALOR.Instruments.Toggle.Toggle)), 
	LicenseProvider(typeof(GALDALOR.Instruments.Common.BaseLicenseProvider)), 
	Description("Toggle control"), 
	DefaultProperty("Value"), 
	DefaultEvent("Change"),
	Designer(typeof(ToggleDesigner)),
	DesignerSerializer(typeof(ToggleSerializer), typeof(CodeDomSerializer))
	]
	public class Toggle : BaseControl, IUsesImages, ISupportInitialize
	{
		/// <summary>
		/// Owned collection of states, created in the constructor with this control as owner, so it
		/// is never null.
		/// </summary>
		ToggleStateCollection	_states;
		/// <summary>
		/// Zero-based index of the selected state. It can point past the end after loading or
		/// initialization, and OnPaintStatic resets it to 0 in that case.
		/// </summary>
		private int _valueIndex	= 0;
		/// <summary>
		/// True until the first OnPaintStatic call, which is where default states are added to an
		/// empty list.
		/// </summary>
		private bool _firstpass=true;
		ImageCollection		_Images = null;

		public Toggle() : base(BackgroundScale.Scale)
		{
			_states = new ToggleStateCollection(this);
			this.RefreshRate=30;
		}

		public override Type GetBaseControlType()
		{
			return typeof(Toggle);
		}

		#region Change
		
	
		[Description("Occurs every time the value is changed."), Category("Action")]
		public event System.EventHandler Change;
		internal void FireChange()
		{
			if(Change!=null) Change(this,new System.EventArgs());
		}
		#endregion
		
		#region Images
		[DefaultValue(null), Description("Gets or sets the Image Collection component associated with this control."), Category("Appearance")]
		public ImageCollection	Images{
			get { return _Images; }
			set
			{
				_Images = value;
				this.StaticUpdate();
			}
		}
		#endregion

		#region States

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Editor(typeof(ElipseConfigEditor), typeof(UITypeEditor)), 
		Category("Collections"),
		Description("Gets the collection of ToggleStates for this instrument.")
		]
		public ToggleStateCollection States
		{
			get {
				return _states;
			}
		}
		#endregion

		#region CurrentItem
		
	
		[Browsable(false), ReadOnly(true)]
		public ToggleState CurrentItem
		{
			get {
				return (ToggleState)_states[_valueIndex];
			}
		}
		#endregion

		#region Value
		
	
		[
		Description("Gets or sets the value for the selected state."), 
		RefreshProperties(RefreshProperties.All), 
		Category("Appearance"),
		Bindable(true),
		DefaultValue(0)
		]
		public int Value
		{
			get{
				return _valueIndex;
			}
			set{				
				// During initialization the value is stored as given, with no range check, update
				// or Change event, so it can be set before the states exist.
				if (((IBaseControl)this).IsInitializing())
				{
					_valueIndex = value;
					return;
				}
				// Negative values and the current value are ignored. An index at or past Count
				// wraps to 0: with two states and Value 1, assigning 2 selects state 0 and still
				// raises Change.
				if ((value >= 0) && (value != _valueIndex))
				{
						if (value < this.States.Count)		
							_valueIndex = value;
						else
							_valueIndex = 0;
					StaticUpdate();
					this.FireChange();
				}
			} 
		}
		#endregion

		#region State
		
	
		[
		Bindable(true),
			Description("Gets or sets the name of the selected state."), 
		RefreshProperties(RefreshProperties.All), 
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string State{
			get{
				// Any failure during the lookup yields an empty string instead of an exception.
				try {
					ToggleState state = _states[_valueIndex];
					return ((IBaseObject)state).GetName();
				}
				catch{}
				return "";
			}
			set{
				try {
					// Takes the first state whose name matches exactly and assigns through Value,
					// so the same range and Change rules apply.
					for (int i=0;i<_states.Count;i++)
					{
						if (((IBaseObject)_states[i]).GetName() == value)
						{
							Value = i;
							return;
						}
					}
				} 
				catch {}
				// Reached when no name matches or the lookup threw; the empty catch makes both
				// cases surface as this one exception.
				throw(new Exception("Unrecognized State!"));
			}
		}
		#endregion

		#region Event's

		protected override void OnClick(EventArgs e)
		{
			// Increments through Value, so a click on the last state wraps to the first.
			Value++;
			base.OnClick (e);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged (e);
			StaticUpdate();
		}
		#endregion
		
		protected override void OnPaintStatic(Graphics g)
		{
			// Defaults are added only here, at first paint, and only when no states were created
			// or loaded. The names OffState and OnState replace the unique names given by Create.
			if (_firstpass)
			{
				if (_states.Count == 0)
				{	
					ToggleState _tog = _states.Create();
					_tog.Text = "Off";
					((IBaseObject)_tog).PutName("OffState");
					_tog.Color = Color.DarkRed;

					_tog = _states.Create();
					_tog.Text = "On";
					((IBaseObject)_tog).PutName("OnState");
					_tog.Color = Color.Red;
				}
				_firstpass=false;
			}

			// The transform is saved before the background paints and restored afterwards, so the
			// state paints with the original transform.
			Matrix m = g.Transform;

			this._background.OnPaint(g, this.Bounds);
			
			if (_antiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;
			else g.SmoothingMode = SmoothingMode.None;
			
			g.Transform = m;
			
			if (States.Count > 0)
			{
				// Guards against an index left out of range, for example by a Value assigned
				// during initialization.
				if (_valueIndex >= States.Count) _valueIndex=0;
				ToggleState state = States[_valueIndex];
				state.OnPaintState(g);
			}
		}

		protected override void InitializeComponent()
		{
			this.Name = "Toggle";
			this.Size = new System.Drawing.Size(64, 64);
		}
		/// <summary>
		/// Selects the state with the given name when it gets focus in the design tree. Unknown
		/// names are ignored here, unlike in the State setter.
		/// </summary>
		internal void UpdateDesignView(String name)
		{
			for (int i=0;i<_states.Count;i++)
			{
				if (((IBaseObject)_states[i]).GetName() == name)
				{
					Value = i;
					return;
				}
			}
		}


		#region Serialization

		#region ConfigureDialog
		
	
		/// <summary>
		/// Adds the control, its states and, when assigned, its image collection to the dialog,
		/// with nothing selected at first.
		/// </summary>
		protected override void ConfigureDialog(UIConfigDialog dlg)
		{
			dlg.AddObject(this, "Control");
			dlg.AddObject(this._states);
			if (this._Images != null)
				dlg.AddObject(this._Images);

			dlg.SetSelectedObject(null);
		}
		#endregion

		#region WriteXML
		
	
		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("States", _states);
			info.AddValue("Value", _valueIndex, 0);	
		}
		#endregion

		#region ReadXML
		
	
		protected override void ReadXML(XMLPersist info)
		{	
			info.GetValue("States", _states);	
			info.GetValue("Value", ref _valueIndex, 0);	
			this.StaticUpdate();
		}
		#endregion

		#endregion

		#region ISupportInitialize

		void ISupportInitialize.BeginInit()
		{
			BeginInit();
		}

		void ISupportInitialize.EndInit()
		{
			EndInit();
			// Image indices set during initialization were only stored, so they are applied to
			// each state now. The control is then marked as not dirty.
			foreach(ToggleState state in this.States)
			{
				state.SetImageIndex();
			}
			_dirty=false;
		}
		#endregion
	}
	#endregion
	
	#region Class ToggleDesigner
	public class ToggleDesigner:BaseDesigner
	{
		protected override void PostFilterProperties(System.Collections.IDictionary Properties)
		{
			base.PostFilterProperties (Properties);

			// These inherited properties are removed from the list the designer shows for this
			// control.
			string[] items = {"BackgroundImage", "Font", "ForeColor", "AutoScroll", 
								 "AutoScrollMargin", "AutoScrollMinSize"};
			foreach (string prop in items)
				Properties.Remove(prop);
		}
	}
	#endregion

	#region Class ToggleSerializer
	public class ToggleSerializer: CodeDomSerializer
	{
		public override object Deserialize(IDesignerSerializationManager manager, object codeDomObject)
		{
			// Deserialization is delegated entirely to the serializer registered for the base
			// control type.
			CodeDomSerializer baseClassSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(Toggle).BaseType, typeof(CodeDomSerializer));
			return baseClassSerializer.Deserialize(manager, codeDomObject);
		}

		public override object Serialize(IDesignerSerializationManager manager, object value)
		{
			CodeDomSerializer baseClassSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(Toggle).BaseType, typeof(CodeDomSerializer));
			object codeObject = baseClassSerializer.Serialize(manager, value);
			((IBaseControl)value).SetDirty(false);
			if (codeObject is CodeStatementCollection) 
			{
				CodeStatementCollection statements = (CodeStatementCollection) codeObject;
				CodeExpression targetObject = base.SerializeToReferenceExpression(manager, value);
				if (targetObject != null) 
				{					
					Toggle inst = (Toggle)value;
					
					CodePropertyReferenceExpression statesRef;
					CodeMethodInvokeExpression	addMethod;
					// One Create call is emitted per state, and its argument order must match the
					// twelve-parameter Create overload. That overload reuses a state with the same
					// name, so running the code again updates states instead of duplicating them.
					foreach(ToggleState state in inst.States)
					{
						statesRef = new CodePropertyReferenceExpression(targetObject, "States");
						addMethod = new CodeMethodInvokeExpression(statesRef, "Create");
						addMethod.Parameters.Add(base.SerializeToExpression(manager, ((IBaseObject)state).GetName()));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.Image));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.Color));

						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.BorderColor));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.BorderType));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.BorderWidth));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.Text));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.TextColor));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.TextPosition.X));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.TextPosition.Y));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.TextOrientation));
						addMethod.Parameters.Add(base.SerializeToExpression(manager, state.TextFont));
					
						statements.Add(addMethod);
					}
				}
			}

			return codeObject;
		}

	}
	#endregion

}
