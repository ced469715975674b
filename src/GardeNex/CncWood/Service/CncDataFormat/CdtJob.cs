using System.Collections.Generic;

namespace GardeNex.CncWood.Service.CncDataFormat {

    /// <summary>
    /// Produces name providers for the .btl machining-data export, so every exported file gets the
    /// same extension.
    /// </summary>
    public class FileNameProviderBtl {

        public static IFileNameProvider Create(GardeNex.CncUtils.Model.FileNamimg.Providers.INameProvider<Autodesk.Revit.DB.Element> nameProvider) {
            // The extension is passed with its leading dot.
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }

    }
    
    public class CdtJob {

        /// <summary>
        /// Output cut list file name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Elements from outo-division analysis
        /// </summary>
        public List<LayeredHostM> AnalyzedFrames { get; set; } = [];

    }

}
