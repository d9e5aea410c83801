/*
 * Holds a copy of a framing type's name, family, UID, width and depth, taken from a
 * CommonTypeInfoBase, a SerializedType or plain values. It can later be matched back against
 * either source type by identity alone.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {

        public string TypeName { get; set; }
        /// <summary>
        /// The family name has no setter, so it stays as a constructor set it.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// The family name comes before the type name here, which is the reverse of the property
        /// order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth) 
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Only type name, family name and UID are compared, with case-sensitive ordinal string
        /// equality. Width and Depth are ignored, so entries that differ only in size count as
        /// equal. A null argument gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return (commonTypeInfo != null)
                && (commonTypeInfo.TypeName == TypeName)
                && (commonTypeInfo.TypeFamilyName == TypeFamilyName)
                && (commonTypeInfo.TypeUID == TypeUID);
        }

        /// <summary>
        /// Same identity test as the overload above, applied to a serialized type.
        /// </summary>
        public bool IsEqaulTo(ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return (commonTypeInfo != null)
                && (commonTypeInfo.TypeName == TypeName)
                && (commonTypeInfo.TypeFamilyName == TypeFamilyName)
                && (commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
