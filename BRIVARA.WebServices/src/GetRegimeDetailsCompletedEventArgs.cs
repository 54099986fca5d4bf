/*
 * Wraps the service proxy's regime-details completion arguments for callers that use domain types.
 * The constructor copies the proxy's error, cancellation flag and user state into the base class,
 * and the wrapped arguments are kept only so that Result can convert their result into a domain
 * Regime.
 */
using System.ComponentModel;
using BRIVARA.Domain;

namespace BRIVARA.WebServices
{
    public class GetRegimeDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly BRIVARA.WebServices.BRIVARAService.GetRegimeDetailsCompletedEventArgs
            _eventArgs;

        public GetRegimeDetailsCompletedEventArgs(
            BRIVARA.WebServices.BRIVARAService.GetRegimeDetailsCompletedEventArgs eventArgs)
            : base(eventArgs.Error, eventArgs.Cancelled, eventArgs.UserState)
        {
            _eventArgs = eventArgs;
        }

        public Regime Result
        {
            // The translation runs on every read of Result, not once in the constructor.
            get { return Translators.RegimeTranslator.Translate(_eventArgs.Result); }
        }
    }
}
