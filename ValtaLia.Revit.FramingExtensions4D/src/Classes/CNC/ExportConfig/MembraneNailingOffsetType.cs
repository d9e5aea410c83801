/*
 * Names the two membrane nailing offset kinds for CNC export configuration.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum MembraneNailingOffsetType
    {
        FromTopEdge_Nr1,
        VerticalEdge_Nr2
    }
}
