namespace GardeNex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Created by Preloader so that its part loads early; it holds nothing of its own.
    /// </summary>
    public class HelpItem
    {
    }
}
