using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace BRIVARA.Presentation.Views
{
    /// <summary>
    /// A dialog that takes its Close button's path however it is closed: closing it from the
    /// title bar runs the view model's CancelCommand, whose controller then closes the view. It
    /// hands its validation state to its view model and is shown modal over its owner.
    /// </summary>
    public abstract class DialogWindow : Window
    {
        private bool _closing;

        protected DialogWindow()
        {
            ViewValidation.ReportToViewModel(this);
        }

        protected abstract ICommand CancelCommand { get; }

        public bool? ShowDialog(object owner)
        {
            Owner = owner as Window;
            return ShowDialog();
        }

        public new void Close()
        {
            if (_closing)
            {
                return;
            }
            _closing = true;
            base.Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (_closing)
            {
                return;
            }
            _closing = true;
            CancelCommand.Execute(null);
        }
    }
}
