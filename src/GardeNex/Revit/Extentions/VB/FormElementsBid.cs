/*
 * Declares three enums nested in an internal class that has no other members. Each enum numbers
 * its values implicitly from zero, in declaration order.
 */
namespace GardeNex.Revit.Extentions.VB
{
    internal class FormElementsBid
    {

        #region CONSTANTS
        #region ENUMS

        /// <summary>
        /// Values are numbered implicitly from zero, so None is 0 and is the default for an unset
        /// field. Inserting or reordering members shifts every later number; for example,
        /// ExplodeWall is currently 26.
        /// </summary>
        internal enum ExitCodes
        {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall,
        }

        /// <summary>
        /// Declared public, but it can only be reached where its internal enclosing class can, so
        /// it is effectively internal. Normal is 0 and is the default.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy,
        }

        /// <summary>
        /// Private, so only code inside FormElementsBid can name it. None is 0 and is the default
        /// value.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup,
        }


        #endregion
        #endregion
    }
}
