/*
 * Forwards string lookups and control-text updates to Ac.Mui Localization, tying string lookups to
 * this assembly.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Ac.Mui;

namespace GardeNex.SmartBrowser.Mui;

public static class SmartBrowserMui
{
  /// <summary>
  /// Inlining into a caller could make GetExecutingAssembly return the caller's assembly instead of
  /// this one.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string GetString( string mlCode, string defaultValue = "" )
  {
    return Localization.GetString( System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue );
  }

  public static void SetControlsText( Control container )
  {
    Localization.SetControlsText( container );
  }

}

public class SmartBrowserMuiHack
{
}
