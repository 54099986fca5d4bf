using System.ComponentModel;
using BRIVARA.Domain;
using BRIVARA.WebServices.Translators;

namespace BRIVARA.WebServices
{
    /// <summary>
    /// Event arguments returned when responding to an
    /// asynchronous call to the getSiteInfo method of
    /// the BRIVARA proxy.
    /// </summary>
    public class GetSiteInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        // The underlying event args from the web service proxy.
        private readonly BRIVARAService.GetSiteInfoCompletedEventArgs _eventArgs;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="eventArgs">
        /// Event arguments returned when responding to an
        /// asynchronous call to the getSiteInfo method of
        /// the BRIVARA WCF service proxy.
        /// </param>
        public GetSiteInfoCompletedEventArgs(
            BRIVARAService.GetSiteInfoCompletedEventArgs eventArgs) :
            base(eventArgs.Error, eventArgs.Cancelled, eventArgs.UserState)
        {
            // The raw service result is kept and only translated on access, so building these args
            // never fails on bad data.
            _eventArgs = eventArgs;
        }

        /// <summary>
        /// The BRIVARA site information results.
        /// </summary>
        public SiteInfo Result
        {
            get
            {
                // Each read translates again and returns a new SiteInfo. An unknown enum value in
                // the result throws here, and reading Result when Error is set relies on the
                // proxy's behaviour.
                return SiteInfoTranslator.Translate(_eventArgs.Result);
            }
        }
    }
}
