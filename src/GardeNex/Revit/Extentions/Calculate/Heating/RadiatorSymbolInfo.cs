/*
 * Pairs a Revit family symbol with its power and length, and renders all three as one
 * semicolon-separated string of key=value pairs.
 */
namespace GardeNex.Revit.Extentions.Calculate.Heating
{
    using Autodesk.Revit.DB;

    public class RadiatorSymbolInfo
    {
        /// <summary>RadiatorSymbol对象</summary>
        public FamilySymbol symbol;
        
        /// <summary>功率</summary>
        public double Power;
        
        /// <summary>长度</summary>
        public double Length;

        /// <summary>
        /// Stores the arguments as given, without checks.
        /// </summary>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        
        public override string ToString()
        {
            // Dereferences symbol.Id, so a null symbol throws here; doubles use current-culture
            // formatting, so 1500.5 may print as "1500,5".
            return $"symbolId={this.symbol.Id.ToString()};" +
                    $"Power={this.Power.ToString()};" +
                    $"Length={this.Length.ToString()}";
        }
    }
}
