/*
 * Wraps a Revit element name provider in a file name provider fixed to the ".CDT" string.
 */
using GardeNex.CncUtils.Model;
using GardeNex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace GardeNex.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        /// <summary>
        /// Each call builds a new provider, and nothing is cached.
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
            => new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
