namespace VelreRen.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that the views open on; a view closes itself when Close is raised.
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

        public virtual void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }

    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
