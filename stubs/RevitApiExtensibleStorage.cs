// Stand-in for the Revit API's extensible storage (Autodesk.Revit.DB.ExtensibleStorage), which can't be had
// here: a SchemaBuilder collects what is set, and Finish builds the Schema from it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public, Vendor, Application }

    public class Field
    {
        internal Field(string fieldName, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            KeyType = keyType;
            ValueType = valueType;
        }
        public string FieldName { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = readAccessLevel;
            WriteAccessLevel = writeAccessLevel;
            _fields = fields;
        }
        private readonly List<Field> _fields;
        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }
        public Field GetField(string fieldName) => _fields.Find(f => f.FieldName == fieldName);
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _name;
        private AccessLevel _read, _write;

        public SchemaBuilder(Guid guid) { _guid = guid; }
        public void SetSchemaName(string name) => _name = name;
        public void SetReadAccessLevel(AccessLevel level) => _read = level;
        public void SetWriteAccessLevel(AccessLevel level) => _write = level;
        /// <summary>
        /// Returns nothing in this stub, whereas Revit's AddMapField returns a FieldBuilder for
        /// setting the field's further properties.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) => _fields.Add(new Field(fieldName, keyType, valueType));
        /// <summary>
        /// Only copies the settings into a new Schema; Revit's Finish also registers the schema,
        /// which this stub skips.
        /// </summary>
        public Schema Finish() => new Schema(_guid, _name, _read, _write, new List<Field>(_fields));
    }
}
