namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A type's identity and size as a saved configuration stores it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
