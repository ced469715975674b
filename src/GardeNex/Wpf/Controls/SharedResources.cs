using System;
using System.Windows;

namespace GardeNex.Wpf.Controls
{
    public static class SharedResources
    {
        private static readonly Lazy<ResourceDictionary> Resources = new Lazy<ResourceDictionary>(() => (ResourceDictionary)Application.LoadComponent(
            new Uri("/GardeNex;component/src/GardeNex/Wpf/Controls/SharedResources.xaml", UriKind.Relative)));

        /// <summary>
        /// The resource of that key from SharedResources.xaml; null when it has none.
        /// </summary>
        public static object GetResource(string key)
        {
            return Resources.Value[key];
        }
    }
}
