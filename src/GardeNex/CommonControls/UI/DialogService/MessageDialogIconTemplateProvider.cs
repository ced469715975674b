/*
 * Maps each MessageDialogIcon value to a ControlTemplate taken from shared resources when the
 * provider is constructed. Get only chooses among these cached fields, so repeated calls on one
 * instance return the same template objects.
 */
using GardeNex.Wpf.Controls;
using System.Windows.Controls;

namespace GardeNex.CommonControls.UI.DialogService
{
    public class MessageDialogIconTemplateProvider
    {
        /// <summary>
        /// The none case reuses the Icon_Info resource, so an icon without its own case shows the
        /// information glyph. The `as` cast leaves the field null if the resource is not a
        /// ControlTemplate.
        /// </summary>
        private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
        private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
        private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
        private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
        /// <summary>
        /// Exclamation shares the Icon_Warning resource with Warning.
        /// </summary>
        private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

        public ControlTemplate Get(MessageDialogIcon icon)
        {
            switch (icon)
            {
                case MessageDialogIcon.Success:
                    return _successTemplate;
                case MessageDialogIcon.Information:
                    return _informationTemplate;
                case MessageDialogIcon.Warning:
                    return _warningTemplate;
                case MessageDialogIcon.Error:
                    return _errorTemplate;
                case MessageDialogIcon.Question:
                    return _questionTemplate;
                case MessageDialogIcon.Exclamation:
                    return _exclamationTemplate;
                // Any value without a case above, including None or an undefined number cast to
                // the enum, ends up here.
                default:
                    return _noneTemplate;
            }
        }
    }
}
