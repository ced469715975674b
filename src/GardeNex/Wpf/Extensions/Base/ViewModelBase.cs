using System;

namespace GardeNex.Wpf.Extensions.Base
{
    /// <summary>
    /// The view model a window works with: told when the view has loaded, asked whether it may close,
    /// and able to close the view through the Close event.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
