using System.Collections.Generic;

namespace GardeNex.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        /// <summary>
        /// versé se usa para verificar la versión del archivo de reglas
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";

        /// <summary>
        /// archivo de reglas
        /// </summary>
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";

        /// <summary>
        /// archivo de reglas cambiado
        /// </summary>
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        /// <summary>
        /// Unlike the other constants this one is public. C# copies const values into other
        /// assemblies at compile time, so a change here reaches them only after they are rebuilt.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";

        /// <summary>
        /// Coneectar verticales a horizontales
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";

        /// <summary>
        /// Coneectar horizontales a verticales
        /// </summary>
        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// Se está dejando opcional como método para filtrar de cuáles verticales partir, sin embargo
        /// este modo se sabe de antemano que causa muchos problemas en algunos casos:
        /// 1.  Causa que muchos verticales partan en puntos muy cercanos entre si y ocurre el error que indica que no se puede crear "circular reference"
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        /// <summary>
        /// Se está dejando opcional como método para filtrar de cuáles verticales partir, sin embargo
        /// este modo se sabe de antemano que causa muchos problemas en algunos casos:
        /// 1.  Causa que muchos verticales partan en puntos muy cercanos entre si y ocurre el error que indica que no se puede crear "circular reference"
        /// </summary>
        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// These are static fields, not constants, so the switches can be changed while the add-in
        /// runs and the change applies to every caller.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Default order in which the support rule fields are shown. Entries such as ConnectionType
        /// and Connect2Category carry the same text as the rule field name constants above, so keep
        /// the two equal when either changes. The list is static and mutable, so any change made to
        /// it at run time is seen by every caller.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType"};
    }
}
