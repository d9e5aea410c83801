/*
 * Finds the parent-host compound-structure layer that a framing part is bound to, returning null
 * when no binding is found or the lookup throws.
 */
using ValtaLia.CompoundStructureExtensions.Utilities;
using ValtaLia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using System.Linq;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        public static CompoundStructureExtensions.Classes.CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // Looks up the host's own direct frame host part.
            return GetPartLayer(frameHost, frameHost.DirectFrameHost);
        }

        public static CompoundStructureExtensions.Classes.CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Autodesk.Revit.DB.Part part)
        {
            try
            {
                var list = HostObjectProfileUtilities.BindLayersWithParts(HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost),
                    new System.Collections.Generic.List<Autodesk.Revit.DB.Part>() { part }, frameHost.Fv.BottomToTop);

                if (list is not null && list.Any())
                {
                    // Takes the first binding with any parts; with one part passed in, that is its
                    // matched layer.
                    return list.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch
            {
            }

            // Reached on a null or empty binding list, or after any exception above.
            return null;

        }
    }
}
