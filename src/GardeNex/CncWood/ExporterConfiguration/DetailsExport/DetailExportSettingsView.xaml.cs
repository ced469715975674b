namespace GardeNex.CncWood.ExporterConfiguration.DetailsExport
{
  /// <summary>
  /// Interaction logic for DetailExportSettingsView.xaml
  /// </summary>
  public partial class DetailExportSettingsView
  {
    public DetailExportSettingsView()
    {
      // Loads the markup; the named check boxes stay null until this runs.
      this.InitializeComponent();
    }
  }
}
