/*
 * Bundles an inserted detail element with its stored info, the host it sits on, its own host
 * record for details placed on it, and the insertion group of that host. GetDetailRuleInHost uses
 * these to find which inserted rule produced the detail.
 */
using Autodesk.Revit.DB;
using ValtaLia.Revit.FramingExtensions4D.Models.StorageClasses;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class InsertedDetailAndHost
    {
        public Element Detail;
        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;
        public InsertedDetailAndHost(IEInfo detailInfo, SmartDetailHost hostInfoInfo,
            InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail, SmartDetailHost detailAsHostForOtherDetailsInfo)
        {
            DetailInfo = detailInfo;
            DetailHostInfo = hostInfoInfo;
            DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            Detail = detail;
            DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }

        /// <summary>
        /// Returns null when nothing matches, when the group is null, or when any step throws,
        /// because every exception is swallowed.
        /// </summary>
        public InsertedRulesList GetDetailRuleInHost()
        {
            InsertedRulesList detailRule = null;
            try
            {
                if (DetailInfo != null)
                {
                    // Stored info takes priority, and the rule is matched by its RuleInsatnceGUID.
                    detailRule = DetailsInsertionGroupInHost?.InsertedElementsToHost.Find(x=>x.RuleInsatnceGUID==DetailInfo.RuleInsatnceGUID);
                }
                else
                {
                    // Without stored info, the group is searched by the detail's UniqueId, but
                    // only while the element is still valid in the model.
                    if (Detail.IsValidObject)
                    {
                        detailRule = DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(Detail?.UniqueId);
                    }
                }
            }
            catch
            {
            }
            return detailRule;
        }
    }
    
}
