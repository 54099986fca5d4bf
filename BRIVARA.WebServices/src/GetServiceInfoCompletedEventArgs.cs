/*
 * Presents a finished service-info request with the domain result type. The constructor copies
 * Error, Cancelled and UserState into the base class and keeps the service args.
 */
using System.ComponentModel;
using BRIVARA.Domain;
using BRIVARA.WebServices.Translators;
using WebServicesETS = BRIVARA.WebServices.BRIVARAService;

namespace BRIVARA.WebServices
{
    public class GetServiceInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly WebServicesETS.GetServiceInfoCompletedEventArgs _eventArgs;

        public GetServiceInfoCompletedEventArgs(WebServicesETS.GetServiceInfoCompletedEventArgs eventArgs) : base(eventArgs.Error, eventArgs.Cancelled, eventArgs.UserState)
        {
            _eventArgs = eventArgs;
        }

        public ServiceInfo Result
        {
            // Nothing is cached, so every read runs ServiceInfoTranslator again.
            get { return ServiceInfoTranslator.Translate(_eventArgs.Result); }
        }
    }
}
