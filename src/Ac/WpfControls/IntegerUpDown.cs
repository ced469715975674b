namespace Ac.WpfControls
{
    /// <summary>
    /// Created by Preloader so that its part loads early; it holds nothing of its own.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
