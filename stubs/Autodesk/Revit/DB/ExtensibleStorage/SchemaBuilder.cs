// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _schemaName;
        private string _vendorId;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        /// <summary>
        /// This stub discards the read and write access levels and the documentation, whereas
        /// Revit's builder stores them on the schema.
        /// </summary>
        public void SetReadAccessLevel(AccessLevel accessLevel)
        {
        }

        public void SetWriteAccessLevel(AccessLevel accessLevel)
        {
        }

        public void SetVendorId(string vendorId) => _vendorId = vendorId;

        public void SetSchemaName(string schemaName) => _schemaName = schemaName;

        public void SetDocumentation(string documentation)
        {
        }

        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType)
        {
            _fields.Add(new Field(fieldName));
            return new FieldBuilder();
        }

        public Schema Finish()
        {
            var schema = new Schema(_guid, _schemaName, _vendorId, _fields);
            Schema.Register(schema);
            return schema;
        }
    }
}
