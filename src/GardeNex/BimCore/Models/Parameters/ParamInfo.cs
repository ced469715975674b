using Autodesk.Revit.DB;
using GardeNex.BimCore.Enums;

namespace GardeNex.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes one parameter: its identity, where its value comes from and how it is stored.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
