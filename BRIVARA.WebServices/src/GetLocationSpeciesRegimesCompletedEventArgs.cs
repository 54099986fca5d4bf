/*
 * Presents a finished regimes request with a domain result type. The constructor copies Error,
 * Cancelled and UserState into the base class and keeps the service args.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BRIVARA.Domain;
using BRIVARA.WebServices.Translators;
using WebServicesETS = BRIVARA.WebServices.BRIVARAService;

namespace BRIVARA.WebServices
{
    public class GetLocationSpeciesRegimesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly WebServicesETS.GetLocationSpeciesRegimesCompletedEventArgs _eventArgs;

        public GetLocationSpeciesRegimesCompletedEventArgs(WebServicesETS.GetLocationSpeciesRegimesCompletedEventArgs eventArgs) : base(eventArgs.Error, eventArgs.Cancelled, eventArgs.UserState)
        {
            _eventArgs = eventArgs;
        }

        public List<RegimeSummary> Result
        {
            // Nothing is cached, so every read calls RegimeTranslator again on the stored service
            // result.
            get { return RegimeTranslator.Translate(_eventArgs.Result); }
        }
    }
}
