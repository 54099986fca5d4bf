/*
 * Shows error and question boxes captioned with ApplicationInfo.ProductName, and maps the button
 * the user presses to a bool or a nullable bool.
 */
using System.ComponentModel.Composition;
using System.NCAS.Applications;
using System.NCAS.Applications.Services;
using System.Windows;

namespace BRIVARA.Presentation.Services
{
    /// <summary>
    /// Shows messages and questions in message boxes owned by the active window.
    /// </summary>
    [Export(typeof(IMessageService))]
    public class MessageService : IMessageService
    {
        public void ShowError(string message)
        {
            MessageBox.Show(message, ApplicationInfo.ProductName, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public bool? ShowQuestion(string message)
        {
            var result = MessageBox.Show(message, ApplicationInfo.ProductName, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
            {
                return true;
            }
            if (result == MessageBoxResult.No)
            {
                return false;
            }
            // Cancel maps to null. Closing a YesNoCancel box with Escape or its close button also
            // returns Cancel, so it maps to null too.
            return null;
        }

        public bool ShowYesNoQuestion(string message)
        {
            // Only Yes gives true; No gives false.
            return MessageBox.Show(message, ApplicationInfo.ProductName, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
