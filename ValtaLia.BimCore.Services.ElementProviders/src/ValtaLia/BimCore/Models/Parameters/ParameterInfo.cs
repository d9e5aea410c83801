/*
 * Describes a parameter by a name fixed at construction, plus a settable uid and virtual flag.
 */
using Autodesk.Revit.DB;

namespace ValtaLia.BimCore.Models.Parameters
{
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
        }

        public string Name { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
