/*
 * Holds a Revit Dimension and an IndependentTag together as one pair whose members can be
 * reassigned.
 */
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    /// <summary>
    /// Stores both arguments as given, without checking either for null.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag       = tag;
    }
        
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }
}
