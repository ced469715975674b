using Autodesk.Revit.UI;

namespace GardeNex.ElementExtentions
{
    /// <summary>
    /// Hands the open document on to the classes that work in it.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; set; }
    }
}
