// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
namespace System.NCAS.Applications.Services
{
    /// <summary>
    /// Shows messages and questions to the user.
    /// </summary>
    public interface IMessageService
    {
        void ShowError(string message);

        /// <summary>Asks a question: true for yes, false for no, null for cancel.</summary>
        bool? ShowQuestion(string message);

        bool ShowYesNoQuestion(string message);
    }
}
