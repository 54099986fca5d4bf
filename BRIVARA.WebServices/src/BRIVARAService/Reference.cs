namespace BRIVARA.WebServices.BRIVARAService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInfo", Namespace="http://www.carbon-accounting.example/brivara/2011/01/")]
    public class ServiceInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CatalogHashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Version RequiredClientVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Version ServerVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UnlockEnabledField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CatalogHash {
            get {
                return this.CatalogHashField;
            }
            set {
                if ((object.ReferenceEquals(this.CatalogHashField, value) != true)) {
                    this.CatalogHashField = value;
                    this.RaisePropertyChanged("CatalogHash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Version RequiredClientVersion {
            get {
                return this.RequiredClientVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.RequiredClientVersionField, value) != true)) {
                    this.RequiredClientVersionField = value;
                    this.RaisePropertyChanged("RequiredClientVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Version ServerVersion {
            get {
                return this.ServerVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerVersionField, value) != true)) {
                    this.ServerVersionField = value;
                    this.RaisePropertyChanged("ServerVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UnlockEnabled {
            get {
                return this.UnlockEnabledField;
            }
            set {
                if ((this.UnlockEnabledField.Equals(value) != true)) {
                    this.UnlockEnabledField = value;
                    this.RaisePropertyChanged("UnlockEnabled");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Site", Namespace="http://www.carbon-accounting.example/brivara/2011/01/")]
    public class Site : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.SpecSummary> AvailableSpeciesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TimeSeries AvgAirTempField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TimeSeries ForestProdIxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Spec InitialSpeciesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Tuple<BRIVARA.WebServices.BRIVARAService.StateEnum, BRIVARA.WebServices.BRIVARAService.NPIRegionEnum> LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaxAbgMfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TimeSeries RainfallField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.SpecSummary> AvailableSpecies {
            get {
                return this.AvailableSpeciesField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableSpeciesField, value) != true)) {
                    this.AvailableSpeciesField = value;
                    this.RaisePropertyChanged("AvailableSpecies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TimeSeries AvgAirTemp {
            get {
                return this.AvgAirTempField;
            }
            set {
                if ((object.ReferenceEquals(this.AvgAirTempField, value) != true)) {
                    this.AvgAirTempField = value;
                    this.RaisePropertyChanged("AvgAirTemp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TimeSeries ForestProdIx {
            get {
                return this.ForestProdIxField;
            }
            set {
                if ((object.ReferenceEquals(this.ForestProdIxField, value) != true)) {
                    this.ForestProdIxField = value;
                    this.RaisePropertyChanged("ForestProdIx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Spec InitialSpecies {
            get {
                return this.InitialSpeciesField;
            }
            set {
                if ((object.ReferenceEquals(this.InitialSpeciesField, value) != true)) {
                    this.InitialSpeciesField = value;
                    this.RaisePropertyChanged("InitialSpecies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Tuple<BRIVARA.WebServices.BRIVARAService.StateEnum, BRIVARA.WebServices.BRIVARAService.NPIRegionEnum> Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxAbgMf {
            get {
                return this.MaxAbgMfField;
            }
            set {
                if ((this.MaxAbgMfField.Equals(value) != true)) {
                    this.MaxAbgMfField = value;
                    this.RaisePropertyChanged("MaxAbgMf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TimeSeries Rainfall {
            get {
                return this.RainfallField;
            }
            set {
                if ((object.ReferenceEquals(this.RainfallField, value) != true)) {
                    this.RainfallField = value;
                    this.RaisePropertyChanged("Rainfall");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeSeries", Namespace="http://www.carbon-accounting.example/brivara/2011/01/")]
    public class TimeSeries : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> dataPerYrTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> nYrsTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<System.Nullable<double>> rawTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.ExtrapTypeEnum tExtrapTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tInTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.DateOriginEnum tOriginTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> yr0TSField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> dataPerYrTS {
            get {
                return this.dataPerYrTSField;
            }
            set {
                if ((this.dataPerYrTSField.Equals(value) != true)) {
                    this.dataPerYrTSField = value;
                    this.RaisePropertyChanged("dataPerYrTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multTS {
            get {
                return this.multTSField;
            }
            set {
                if ((this.multTSField.Equals(value) != true)) {
                    this.multTSField = value;
                    this.RaisePropertyChanged("multTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> nYrsTS {
            get {
                return this.nYrsTSField;
            }
            set {
                if ((this.nYrsTSField.Equals(value) != true)) {
                    this.nYrsTSField = value;
                    this.RaisePropertyChanged("nYrsTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<System.Nullable<double>> rawTS {
            get {
                return this.rawTSField;
            }
            set {
                if ((object.ReferenceEquals(this.rawTSField, value) != true)) {
                    this.rawTSField = value;
                    this.RaisePropertyChanged("rawTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.ExtrapTypeEnum tExtrapTS {
            get {
                return this.tExtrapTSField;
            }
            set {
                if ((this.tExtrapTSField.Equals(value) != true)) {
                    this.tExtrapTSField = value;
                    this.RaisePropertyChanged("tExtrapTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tInTS {
            get {
                return this.tInTSField;
            }
            set {
                if ((this.tInTSField.Equals(value) != true)) {
                    this.tInTSField = value;
                    this.RaisePropertyChanged("tInTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.DateOriginEnum tOriginTS {
            get {
                return this.tOriginTSField;
            }
            set {
                if ((this.tOriginTSField.Equals(value) != true)) {
                    this.tOriginTSField = value;
                    this.RaisePropertyChanged("tOriginTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> yr0TS {
            get {
                return this.yr0TSField;
            }
            set {
                if ((this.yr0TSField.Equals(value) != true)) {
                    this.yr0TSField = value;
                    this.RaisePropertyChanged("yr0TS");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Spec", Namespace="http://www.carbon-accounting.example/brivara/2011/01/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.SpecF))]
    public class Spec : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.GrthModeEnum grthModeSPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.AgeIxTypeEnum tAgeIxSPField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.GrthModeEnum grthModeSP {
            get {
                return this.grthModeSPField;
            }
            set {
                if ((this.grthModeSPField.Equals(value) != true)) {
                    this.grthModeSPField = value;
                    this.RaisePropertyChanged("grthModeSP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.AgeIxTypeEnum tAgeIxSP {
            get {
                return this.tAgeIxSPField;
            }
            set {
                if ((this.tAgeIxSPField.Equals(value) != true)) {
                    this.tAgeIxSPField = value;
                    this.RaisePropertyChanged("tAgeIxSP");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecSummary", Namespace="http://www.carbon-accounting.example/brivara/2011/01/")]
    public class SpecSummary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
