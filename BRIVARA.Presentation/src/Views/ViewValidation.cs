using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BRIVARA.Presentation.Views
{
    /// <summary>
    /// Hands a view's binding validation state to its view model's IsValid: the view model is
    /// valid while none of the view's bindings that notify on validation errors holds an error.
    /// </summary>
    internal static class ViewValidation
    {
        public static void ReportToViewModel(FrameworkElement view)
        {
            var errors = new HashSet<ValidationError>();
            Validation.AddErrorHandler(view, (sender, e) =>
            {
                if (e.Action == ValidationErrorEventAction.Added)
                {
                    errors.Add(e.Error);
                }
                else
                {
                    errors.Remove(e.Error);
                }
                var isValid = view.DataContext == null ? null : view.DataContext.GetType().GetProperty("IsValid");
                if (isValid != null)
                {
                    isValid.SetValue(view.DataContext, errors.Count == 0);
                }
                e.Handled = true;
            });
        }
    }
}
