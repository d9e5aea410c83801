/*
 * Names the two marking layers a CNC export configuration can choose from.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum MarkingLayerType
    {
        VerticalNailers_Nr1,
        HorizontalNailers_Nr2
    }
}
