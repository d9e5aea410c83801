/*
 * Eight siding trimming kinds for CNC export; the left and right opening side edges share the Nr2
 * suffix.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum SidingTrimmingType
    {
        OpeningTopEdge_Nr1,
        OpeningSideEdgesLeft_Nr2,
        OpeningSideEdgesRight_Nr2,
        OpeningBottomEdge_Nr3,
        VerticalPanelTopEnd_Nr4,
        VerticalPanelBottomEnd_Nr5,
        HorizontalPanelLeftEnd,
        HorizontalPanelRightEnd
    }
}
