namespace BRIVARA.WebServices.BRIVARAService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BRIVARAServiceClient : System.ServiceModel.ClientBase<BRIVARA.WebServices.BRIVARAService.INCATService>, BRIVARA.WebServices.BRIVARAService.INCATService {
        
        private System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate onBeginGetServiceInfoDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate onEndGetServiceInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate onBeginGetSiteInfoDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate onEndGetSiteInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetSiteInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate onBeginGetLocationSpeciesRegimesDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate onEndGetLocationSpeciesRegimesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLocationSpeciesRegimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate onBeginGetRegimeDetailsDelegate;
        
        private System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate onEndGetRegimeDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegimeDetailsCompletedDelegate;
        
        public BRIVARAServiceClient() {
        }

        public BRIVARAServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName) {
        }

        public BRIVARAServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }
        
        public BRIVARAServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        public BRIVARAServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetServiceInfoCompletedEventArgs> GetServiceInfoCompleted;
        
        public event System.EventHandler<GetSiteInfoCompletedEventArgs> GetSiteInfoCompleted;
        
        public event System.EventHandler<GetLocationSpeciesRegimesCompletedEventArgs> GetLocationSpeciesRegimesCompleted;
        
        public event System.EventHandler<GetRegimeDetailsCompletedEventArgs> GetRegimeDetailsCompleted;

        public BRIVARA.WebServices.BRIVARAService.ServiceInfo GetServiceInfo() {
            return base.Channel.GetServiceInfo();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BRIVARA.WebServices.BRIVARAService.ServiceInfo EndGetServiceInfo(System.IAsyncResult result) {
            return base.Channel.EndGetServiceInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetServiceInfo(callback, asyncState);
        }
        
        private object[] OnEndGetServiceInfo(System.IAsyncResult result) {
            BRIVARA.WebServices.BRIVARAService.ServiceInfo retVal = this.EndGetServiceInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceInfoCompleted(object state) {
            if ((this.GetServiceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceInfoCompleted(this, new GetServiceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetServiceInfoAsync() {
            this.GetServiceInfoAsync(null);
        }

        public void GetServiceInfoAsync(object userState) {
            if ((this.onBeginGetServiceInfoDelegate == null)) {
                this.onBeginGetServiceInfoDelegate = new System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate(this.OnBeginGetServiceInfo);
            }
            if ((this.onEndGetServiceInfoDelegate == null)) {
                this.onEndGetServiceInfoDelegate = new System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate(this.OnEndGetServiceInfo);
            }
            if ((this.onGetServiceInfoCompletedDelegate == null)) {
                this.onGetServiceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceInfoDelegate, null, this.onEndGetServiceInfoDelegate, this.onGetServiceInfoCompletedDelegate, userState);
        }
        
        public BRIVARA.WebServices.BRIVARAService.Site GetSiteInfo(double lon, double lat) {
            return base.Channel.GetSiteInfo(lon, lat);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSiteInfo(double lon, double lat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteInfo(lon, lat, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BRIVARA.WebServices.BRIVARAService.Site EndGetSiteInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSiteInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetSiteInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lon = ((double)(inValues[0]));
            double lat = ((double)(inValues[1]));
            return this.BeginGetSiteInfo(lon, lat, callback, asyncState);
        }
        
        private object[] OnEndGetSiteInfo(System.IAsyncResult result) {
            BRIVARA.WebServices.BRIVARAService.Site retVal = this.EndGetSiteInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSiteInfoCompleted(object state) {
            if ((this.GetSiteInfoCompleted != null)) {
                System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSiteInfoCompleted(this, new GetSiteInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSiteInfoAsync(double lon, double lat) {
            this.GetSiteInfoAsync(lon, lat, null);
        }
        
        public void GetSiteInfoAsync(double lon, double lat, object userState) {
            if ((this.onBeginGetSiteInfoDelegate == null)) {
                this.onBeginGetSiteInfoDelegate = new System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate(this.OnBeginGetSiteInfo);
            }
            if ((this.onEndGetSiteInfoDelegate == null)) {
                this.onEndGetSiteInfoDelegate = new System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate(this.OnEndGetSiteInfo);
            }
            if ((this.onGetSiteInfoCompletedDelegate == null)) {
                this.onGetSiteInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetSiteInfoDelegate, new object[] {
                        lon,
                        lat}, this.onEndGetSiteInfoDelegate, this.onGetSiteInfoCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.RegimeSummary> GetLocationSpeciesRegimes(double lon, double lat, string speciesId) {
            return base.Channel.GetLocationSpeciesRegimes(lon, lat, speciesId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLocationSpeciesRegimes(double lon, double lat, string speciesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocationSpeciesRegimes(lon, lat, speciesId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.RegimeSummary> EndGetLocationSpeciesRegimes(System.IAsyncResult result) {
            return base.Channel.EndGetLocationSpeciesRegimes(result);
        }
        
        private System.IAsyncResult OnBeginGetLocationSpeciesRegimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lon = ((double)(inValues[0]));
            double lat = ((double)(inValues[1]));
            string speciesId = ((string)(inValues[2]));
            return this.BeginGetLocationSpeciesRegimes(lon, lat, speciesId, callback, asyncState);
        }
        
        private object[] OnEndGetLocationSpeciesRegimes(System.IAsyncResult result) {
            System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.RegimeSummary> retVal = this.EndGetLocationSpeciesRegimes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLocationSpeciesRegimesCompleted(object state) {
            if ((this.GetLocationSpeciesRegimesCompleted != null)) {
                System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLocationSpeciesRegimesCompleted(this, new GetLocationSpeciesRegimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLocationSpeciesRegimesAsync(double lon, double lat, string speciesId) {
            this.GetLocationSpeciesRegimesAsync(lon, lat, speciesId, null);
        }
        
        public void GetLocationSpeciesRegimesAsync(double lon, double lat, string speciesId, object userState) {
            if ((this.onBeginGetLocationSpeciesRegimesDelegate == null)) {
                this.onBeginGetLocationSpeciesRegimesDelegate = new System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate(this.OnBeginGetLocationSpeciesRegimes);
            }
            if ((this.onEndGetLocationSpeciesRegimesDelegate == null)) {
                this.onEndGetLocationSpeciesRegimesDelegate = new System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate(this.OnEndGetLocationSpeciesRegimes);
            }
            if ((this.onGetLocationSpeciesRegimesCompletedDelegate == null)) {
                this.onGetLocationSpeciesRegimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLocationSpeciesRegimesCompleted);
            }
            base.InvokeAsync(this.onBeginGetLocationSpeciesRegimesDelegate, new object[] {
                        lon,
                        lat,
                        speciesId}, this.onEndGetLocationSpeciesRegimesDelegate, this.onGetLocationSpeciesRegimesCompletedDelegate, userState);
        }
        
        public BRIVARA.WebServices.BRIVARAService.Regime GetRegimeDetails(double lon, double lat, int regimeId) {
            return base.Channel.GetRegimeDetails(lon, lat, regimeId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRegimeDetails(double lon, double lat, int regimeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegimeDetails(lon, lat, regimeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BRIVARA.WebServices.BRIVARAService.Regime EndGetRegimeDetails(System.IAsyncResult result) {
            return base.Channel.EndGetRegimeDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetRegimeDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lon = ((double)(inValues[0]));
            double lat = ((double)(inValues[1]));
            int regimeId = ((int)(inValues[2]));
            return this.BeginGetRegimeDetails(lon, lat, regimeId, callback, asyncState);
        }
        
        private object[] OnEndGetRegimeDetails(System.IAsyncResult result) {
            BRIVARA.WebServices.BRIVARAService.Regime retVal = this.EndGetRegimeDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegimeDetailsCompleted(object state) {
            if ((this.GetRegimeDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<INCATService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegimeDetailsCompleted(this, new GetRegimeDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegimeDetailsAsync(double lon, double lat, int regimeId) {
            this.GetRegimeDetailsAsync(lon, lat, regimeId, null);
        }
        
        public void GetRegimeDetailsAsync(double lon, double lat, int regimeId, object userState) {
            if ((this.onBeginGetRegimeDetailsDelegate == null)) {
                this.onBeginGetRegimeDetailsDelegate = new System.ServiceModel.ClientBase<INCATService>.BeginOperationDelegate(this.OnBeginGetRegimeDetails);
            }
            if ((this.onEndGetRegimeDetailsDelegate == null)) {
                this.onEndGetRegimeDetailsDelegate = new System.ServiceModel.ClientBase<INCATService>.EndOperationDelegate(this.OnEndGetRegimeDetails);
            }
            if ((this.onGetRegimeDetailsCompletedDelegate == null)) {
                this.onGetRegimeDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegimeDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegimeDetailsDelegate, new object[] {
                        lon,
                        lat,
                        regimeId}, this.onEndGetRegimeDetailsDelegate, this.onGetRegimeDetailsCompletedDelegate, userState);
        }
    }
}
