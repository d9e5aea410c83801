// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Field
    {
        internal Field(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
    }
}
