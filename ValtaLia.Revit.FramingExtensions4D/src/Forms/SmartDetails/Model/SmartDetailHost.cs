/*
 * Links a host element, which may come from a linked model, to its persisted host info and the
 * current project document. Persist writes the info onto the host, and Refresh reads it back into
 * memory.
 */
using ValtaLia.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;
using ValtaLia.Revit.FramingExtensions4D.Models.SmartDetails;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHost
    {
        public ElementOrLinkedElement Host;
        public Document CurrentProjectDocument;
        public IHInfo HostInfo;

        public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument)
        {
            CurrentProjectDocument = currentProjectDocument;
            Host = host;
            HostInfo = hostInfo;
        }

        public bool IsHostInfoIdEqualToHostElementId()
        {
            // Two nulls compare equal, so a missing HostInfo together with a missing instance
            // gives true.
            return HostInfo?.HostInfo.UId == Host?.Instance?.UniqueId;
        }

        public void Persist()
        {
            // Does nothing when HostInfo is null.
            HostInfo?.PersistOn(Host);
                
        }

        public void Refresh()
        {
            // Replaces the in-memory HostInfo, so unsaved edits to it are lost.
            HostInfo = IHInfo.GetPersisted(Host);
        }
    }
}
