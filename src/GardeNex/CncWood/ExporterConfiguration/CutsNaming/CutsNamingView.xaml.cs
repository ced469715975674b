namespace GardeNex.CncWood.ExporterConfiguration.CutsNaming
{
  /// <summary>
  /// Interaction logic for CutsNamingView.xaml
  /// </summary>
  public partial class CutsNamingView
  {
    public CutsNamingView()
    {
      // Loads the markup; it declares no children, so the control renders empty.
      this.InitializeComponent();
    }
  }
}
