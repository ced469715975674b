// Stand-in for Microsoft.Xaml.Behaviors (its package is not served here): only the type Preloader creates.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
