// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Schemas live for the session, registered by GUID when a builder finishes.
    /// </summary>
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> Registry = new Dictionary<Guid, Schema>();
        private readonly List<Field> _fields;

        internal Schema(Guid guid, string schemaName, string vendorId, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            VendorId = vendorId;
            _fields = fields;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public string VendorId { get; }

        public static Schema Lookup(Guid guid) => Registry.TryGetValue(guid, out var schema) ? schema : null;

        public Field GetField(string fieldName) => _fields.Find(f => f.FieldName == fieldName);

        internal static void Register(Schema schema)
        {
            if (Registry.ContainsKey(schema.GUID))
                throw new InvalidOperationException("A schema with this GUID already exists.");
            Registry.Add(schema.GUID, schema);
        }
    }
}
