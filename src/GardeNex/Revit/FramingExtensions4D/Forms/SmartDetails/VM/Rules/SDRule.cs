namespace GardeNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
        /// <summary>
        /// How far an element's line may pass from the host's line and still count as crossing it.
        /// </summary>
        public double IntersectionMaxDistance { get; set; }
    }
}
