/*
 * Builds Revit extensible-storage schemas with public read and write access, named by the
 * constructor's name, each holding one map field keyed by Guid.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace GardeNex.Revit.FramingDimensioning.Common.Factories {
    public class SchemaFactory : IFactory<Schema, Guid> 
    {
        private string _name;
        public SchemaFactory(string name)
        {
            _name = name;
        }

        #region IFactory

        /// <summary>
        /// Without a type argument, the map's values are strings.
        /// </summary>
        public Schema Create(Guid id) => Create<string>(id);

        public Schema Create<T>(Guid id) {
            var b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
        #endregion
    }
}
