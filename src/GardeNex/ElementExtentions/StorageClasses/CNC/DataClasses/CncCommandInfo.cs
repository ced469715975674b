/*
 * Holds one CNC command entry: the command, its code, a length, a distance from the start or end,
 * and a tolerance. Each value is read and written through a property whose setter only stores it.
 */
using GardeNex.ElementUtils;
using GardeNex.Geometry;
using System.ComponentModel;
using GardeNex.ElementExtentions.GlobalConstants;
using Autodesk.Revit.DB;

namespace GardeNex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so a parameterless instance has a non-null code until a
        /// setter assigns one.
        /// </summary>
        private string commandCode = "";
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;

        /// <summary>
        /// Leaves every number at zero and the command at its type's default value.
        /// </summary>
        public CncCommandInfo()
        {

        }
        /// <summary>
        /// The distance argument comes before the length, unlike the field order, so positional
        /// callers must follow this signature.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }


        public CncCommand Command 
        { 
            get { return command; } 
            set {  command = value; }
        }

        public string CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; }
        }

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set {  commandTolerance = value; }
        }

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; }
        }




        /// <summary>
        /// Declared for INotifyPropertyChanged; the setters above assign their fields without
        /// invoking it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

    }

}
