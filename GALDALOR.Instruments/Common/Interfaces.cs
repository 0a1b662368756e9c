using System;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	#region IBaseControl
	/// <summary>
	/// What every instrument control offers the objects it draws.
	/// </summary>
	public interface IBaseControl
	{
		bool IsInitializing();
		void StaticUpdate();
		void DynamicUpdate();
		void SetDirty(bool dirty);
	}
	#endregion

	#region IBaseObject
	public interface IBaseObject
	{
		void OnPaint(Graphics g);
		void SetControl(IBaseControl control);
		bool TreeRemove();
		string GetName();
		void PutName(string name);
		IBaseControl GetBaseControl();
	}
	#endregion

	#region IBaseCollectionObject
	public interface IBaseCollectionObject
	{
		void Initialize(IBaseControl basecontrol, BaseCollection collection);
	}
	#endregion

	#region IBaseCollection
	public interface IBaseCollection
	{
		object Find(object index);
		void RemoveObject(object o);
	}
	#endregion

	#region IUsesImages
	public interface IUsesImages
	{
		ImageCollection Images { get; }
	}
	#endregion

	#region IScale
	/// <summary>
	/// The mapping of a scale between values and positions (degrees for angular scales, 0..1 for
	/// linear ones).
	/// </summary>
	public interface IScale
	{
		float GetPosition(double value);
		float GetAngleFromPoint(PointF point);
		double GetValueFromPoint(PointF point);
		double GetValueFromAngle(float angle);
		double MinValue { get; set; }
		double MaxValue { get; set; }
		bool LogScale { get; }
	}
	#endregion

	#region Design-time slider set-up
	public interface IFlashTrackInfo
	{
		void Configure(string context, FlashTrackBar bar);
	}

	public interface ITrack2DBarInfo
	{
		void Configure(string context, Track2DBar bar);
	}

	public interface ITrackRectangleFFInfo
	{
		void Configure(string context, TrackRectangleFF bar);
	}
	#endregion
}
