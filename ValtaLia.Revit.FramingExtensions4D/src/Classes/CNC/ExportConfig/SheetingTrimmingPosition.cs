/*
 * Twelve sheeting trimming positions for CNC export: opening edges overall and by side, panel
 * sides, round openings, side cutouts and inside edges.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum SheetingTrimmingPosition
    {
        OpeningEdges,
        OpeningEdgesLeft,
        OpeningEdgesRight,
        OpeningEdgesBottom,
        OpeningEdgesTop,
        Bottom,
        Top,
        Left,
        Right,
        RoundOpenings,
        SideCutouts,
        InsideEdges
    }
}
