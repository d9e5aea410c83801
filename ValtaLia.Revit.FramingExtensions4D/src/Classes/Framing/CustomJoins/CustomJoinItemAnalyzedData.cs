/*
 * Stores an analyzed join item's start, mid and end points, returns them as a sequence, and tests
 * whether a given point equals any of them.
 */
using ValtaLia.Geometry;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
{
	public XYZ StartPoint { get; set; } = null;
	public XYZ EndPoint { get; set; } = null;
	public XYZ MidPoint { get; set; } = null;

	#region Methods
	internal IEnumerable<XYZ> GetPoints()
	{
		// Points come back in start, mid, end order, and any point left unset stays in the list as
		// null.
		return new List<XYZ>()
		{
			StartPoint,
			MidPoint,
			EndPoint
		};
	}

	public bool ContainsPoint(XYZ point)
	{
		// Evaluation stops at the first match.
		return PointUtils.IsTwoPointsEqual(StartPoint, point) || PointUtils.IsTwoPointsEqual(MidPoint, point) || PointUtils.IsTwoPointsEqual(EndPoint, point);
	}

	#endregion
}
}
