using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    /// <summary>
    /// Factory for creating the extensible storage schema used to persist smart assembly information.
    /// </summary>
    public static class AssemblyPersistance
    {
        private const string _schemaName = "tools4Revit_SmartAssembliesInfo";
        private const string _documentation = "Schema for Smart Assemblies tool information.";
        private const string _fieldName = "Info";
        private const string _configurationFieldName = "Configuration";

        /// <summary>
        /// Callers read entity fields by these names, so they must match the names the schema was
        /// built with.
        /// </summary>
        public static string FieldName => _fieldName;
        public static string ConfigurationFieldName => _configurationFieldName;

        /// <summary>
        /// Creates the extensible storage schema.
        /// </summary>
        /// <returns>The schema</returns>
        private static Schema CreateSchema()
        {
            // Create a schema builder.
            SchemaBuilder schemaBuilder = new SchemaBuilder(_schemaGuid);

            // Allow all users to read the information.
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);

            // Allow all users to write the information.
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);

            // Set the vendor Id.
            schemaBuilder.SetVendorId("AGAC");

            // Set the schema name and documentation.
            schemaBuilder.SetSchemaName(_schemaName);
            schemaBuilder.SetDocumentation(_documentation);

            // Add the information map field.
            schemaBuilder.AddMapField(_fieldName, typeof(String), typeof(string))
                .SetDocumentation(_documentation);

            // Add the configuration map field.
            schemaBuilder.AddMapField(_configurationFieldName, typeof(String), typeof(string))
                .SetDocumentation(_documentation);

            // Seal (create) the schema.
            return schemaBuilder.Finish();
        }

        /// <summary>
        /// Retrieves the schema if it exists.
        /// </summary>
        /// <returns>The schema if the schema has been created, otherwise null (if Lookup returns null)</returns>
        public static Schema GetSchema()
        {
            try
            {
                return Schema.Lookup(_schemaGuid);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Retrieves the schema if it exists. If the schema does not exist, the method creates it.
        /// </summary>
        /// <returns>The schema</returns>
        public static Schema GetOrCreateSchema()
        {
            // Any exception from lookup or creation is swallowed and null is returned, so callers
            // must handle a null schema.
            try
            {
                Schema schema = Schema.Lookup(_schemaGuid);
                // A new schema is built only when Lookup finds none registered under the GUID.
                return null != schema ? schema : CreateSchema();
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// The GUID is the schema's identity for Schema.Lookup. Changing it leaves data stored
        /// under the old schema unreachable. Revit keeps a registered schema's layout fixed, so
        /// changing the fields needs a new GUID.
        /// </summary>
        private static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");
    }
}
