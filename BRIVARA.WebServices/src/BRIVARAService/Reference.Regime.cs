namespace BRIVARA.WebServices.BRIVARAService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Prod", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Prod : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> enerFracField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fillFracField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ldcmFracField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> pdcmFracField;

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
        public System.Nullable<double> enerFrac {
            get {
                return this.enerFracField;
            }
            set {
                if ((this.enerFracField.Equals(value) != true)) {
                    this.enerFracField = value;
                    this.RaisePropertyChanged("enerFrac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fillFrac {
            get {
                return this.fillFracField;
            }
            set {
                if ((this.fillFracField.Equals(value) != true)) {
                    this.fillFracField = value;
                    this.RaisePropertyChanged("fillFrac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ldcmFrac {
            get {
                return this.ldcmFracField;
            }
            set {
                if ((this.ldcmFracField.Equals(value) != true)) {
                    this.ldcmFracField = value;
                    this.RaisePropertyChanged("ldcmFrac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> pdcmFrac {
            get {
                return this.pdcmFracField;
            }
            set {
                if ((this.pdcmFracField.Equals(value) != true)) {
                    this.pdcmFracField = value;
                    this.RaisePropertyChanged("pdcmFrac");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InitDebrF", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InitDebrF : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> dBlitCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> dChwdCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> dCodrCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> dDdwdCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> dFidrCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> dLlitCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rBlitCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rChwdCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rCodrCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rDdwdCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFidrCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rLlitCMInitFField;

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
        public System.Nullable<double> dBlitCMInitF {
            get {
                return this.dBlitCMInitFField;
            }
            set {
                if ((this.dBlitCMInitFField.Equals(value) != true)) {
                    this.dBlitCMInitFField = value;
                    this.RaisePropertyChanged("dBlitCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> dChwdCMInitF {
            get {
                return this.dChwdCMInitFField;
            }
            set {
                if ((this.dChwdCMInitFField.Equals(value) != true)) {
                    this.dChwdCMInitFField = value;
                    this.RaisePropertyChanged("dChwdCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> dCodrCMInitF {
            get {
                return this.dCodrCMInitFField;
            }
            set {
                if ((this.dCodrCMInitFField.Equals(value) != true)) {
                    this.dCodrCMInitFField = value;
                    this.RaisePropertyChanged("dCodrCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> dDdwdCMInitF {
            get {
                return this.dDdwdCMInitFField;
            }
            set {
                if ((this.dDdwdCMInitFField.Equals(value) != true)) {
                    this.dDdwdCMInitFField = value;
                    this.RaisePropertyChanged("dDdwdCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> dFidrCMInitF {
            get {
                return this.dFidrCMInitFField;
            }
            set {
                if ((this.dFidrCMInitFField.Equals(value) != true)) {
                    this.dFidrCMInitFField = value;
                    this.RaisePropertyChanged("dFidrCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> dLlitCMInitF {
            get {
                return this.dLlitCMInitFField;
            }
            set {
                if ((this.dLlitCMInitFField.Equals(value) != true)) {
                    this.dLlitCMInitFField = value;
                    this.RaisePropertyChanged("dLlitCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> rBlitCMInitF {
            get {
                return this.rBlitCMInitFField;
            }
            set {
                if ((this.rBlitCMInitFField.Equals(value) != true)) {
                    this.rBlitCMInitFField = value;
                    this.RaisePropertyChanged("rBlitCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> rChwdCMInitF {
            get {
                return this.rChwdCMInitFField;
            }
            set {
                if ((this.rChwdCMInitFField.Equals(value) != true)) {
                    this.rChwdCMInitFField = value;
                    this.RaisePropertyChanged("rChwdCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> rCodrCMInitF {
            get {
                return this.rCodrCMInitFField;
            }
            set {
                if ((this.rCodrCMInitFField.Equals(value) != true)) {
                    this.rCodrCMInitFField = value;
                    this.RaisePropertyChanged("rCodrCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> rDdwdCMInitF {
            get {
                return this.rDdwdCMInitFField;
            }
            set {
                if ((this.rDdwdCMInitFField.Equals(value) != true)) {
                    this.rDdwdCMInitFField = value;
                    this.RaisePropertyChanged("rDdwdCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> rFidrCMInitF {
            get {
                return this.rFidrCMInitFField;
            }
            set {
                if ((this.rFidrCMInitFField.Equals(value) != true)) {
                    this.rFidrCMInitFField = value;
                    this.RaisePropertyChanged("rFidrCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> rLlitCMInitF {
            get {
                return this.rLlitCMInitFField;
            }
            set {
                if ((this.rLlitCMInitFField.Equals(value) != true)) {
                    this.rLlitCMInitFField = value;
                    this.RaisePropertyChanged("rLlitCMInitF");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InitProdF", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InitProdF : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> consCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> consLfCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fibrCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fibrLfCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fuelCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fuelLfCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> furnCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> furnLfCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> packCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> packLfCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> paprCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> paprLfCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> resiCMInitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> resiLfCMInitFField;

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
        public System.Nullable<double> consCMInitF {
            get {
                return this.consCMInitFField;
            }
            set {
                if ((this.consCMInitFField.Equals(value) != true)) {
                    this.consCMInitFField = value;
                    this.RaisePropertyChanged("consCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> consLfCMInitF {
            get {
                return this.consLfCMInitFField;
            }
            set {
                if ((this.consLfCMInitFField.Equals(value) != true)) {
                    this.consLfCMInitFField = value;
                    this.RaisePropertyChanged("consLfCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fibrCMInitF {
            get {
                return this.fibrCMInitFField;
            }
            set {
                if ((this.fibrCMInitFField.Equals(value) != true)) {
                    this.fibrCMInitFField = value;
                    this.RaisePropertyChanged("fibrCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fibrLfCMInitF {
            get {
                return this.fibrLfCMInitFField;
            }
            set {
                if ((this.fibrLfCMInitFField.Equals(value) != true)) {
                    this.fibrLfCMInitFField = value;
                    this.RaisePropertyChanged("fibrLfCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fuelCMInitF {
            get {
                return this.fuelCMInitFField;
            }
            set {
                if ((this.fuelCMInitFField.Equals(value) != true)) {
                    this.fuelCMInitFField = value;
                    this.RaisePropertyChanged("fuelCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fuelLfCMInitF {
            get {
                return this.fuelLfCMInitFField;
            }
            set {
                if ((this.fuelLfCMInitFField.Equals(value) != true)) {
                    this.fuelLfCMInitFField = value;
                    this.RaisePropertyChanged("fuelLfCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> furnCMInitF {
            get {
                return this.furnCMInitFField;
            }
            set {
                if ((this.furnCMInitFField.Equals(value) != true)) {
                    this.furnCMInitFField = value;
                    this.RaisePropertyChanged("furnCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> furnLfCMInitF {
            get {
                return this.furnLfCMInitFField;
            }
            set {
                if ((this.furnLfCMInitFField.Equals(value) != true)) {
                    this.furnLfCMInitFField = value;
                    this.RaisePropertyChanged("furnLfCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> packCMInitF {
            get {
                return this.packCMInitFField;
            }
            set {
                if ((this.packCMInitFField.Equals(value) != true)) {
                    this.packCMInitFField = value;
                    this.RaisePropertyChanged("packCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> packLfCMInitF {
            get {
                return this.packLfCMInitFField;
            }
            set {
                if ((this.packLfCMInitFField.Equals(value) != true)) {
                    this.packLfCMInitFField = value;
                    this.RaisePropertyChanged("packLfCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> paprCMInitF {
            get {
                return this.paprCMInitFField;
            }
            set {
                if ((this.paprCMInitFField.Equals(value) != true)) {
                    this.paprCMInitFField = value;
                    this.RaisePropertyChanged("paprCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> paprLfCMInitF {
            get {
                return this.paprLfCMInitFField;
            }
            set {
                if ((this.paprLfCMInitFField.Equals(value) != true)) {
                    this.paprLfCMInitFField = value;
                    this.RaisePropertyChanged("paprLfCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> resiCMInitF {
            get {
                return this.resiCMInitFField;
            }
            set {
                if ((this.resiCMInitFField.Equals(value) != true)) {
                    this.resiCMInitFField = value;
                    this.RaisePropertyChanged("resiCMInitF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> resiLfCMInitF {
            get {
                return this.resiLfCMInitFField;
            }
            set {
                if ((this.resiLfCMInitFField.Equals(value) != true)) {
                    this.resiLfCMInitFField = value;
                    this.RaisePropertyChanged("resiLfCMInitF");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeSummary", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RegimeSummary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EndProductEnum EndProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PostPlantingWeedControlEnum PostPlantingWeedControlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SitePreparationEnum SitePrepField;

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
        public EndProductEnum EndProduct {
            get {
                return this.EndProductField;
            }
            set {
                if ((this.EndProductField.Equals(value) != true)) {
                    this.EndProductField = value;
                    this.RaisePropertyChanged("EndProduct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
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
        public PostPlantingWeedControlEnum PostPlantingWeedControl {
            get {
                return this.PostPlantingWeedControlField;
            }
            set {
                if ((this.PostPlantingWeedControlField.Equals(value) != true)) {
                    this.PostPlantingWeedControlField = value;
                    this.RaisePropertyChanged("PostPlantingWeedControl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SitePreparationEnum SitePrep {
            get {
                return this.SitePrepField;
            }
            set {
                if ((this.SitePrepField.Equals(value) != true)) {
                    this.SitePrepField = value;
                    this.RaisePropertyChanged("SitePrep");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Regime", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Regime : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<RegimeEvent> AvailableEventsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<RotationEvent> DefaultRotationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Spec SpeciesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TreeGrowth TreeGrowthField;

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
        public System.Collections.Generic.List<RegimeEvent> AvailableEvents {
            get {
                return this.AvailableEventsField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableEventsField, value) != true)) {
                    this.AvailableEventsField = value;
                    this.RaisePropertyChanged("AvailableEvents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<RotationEvent> DefaultRotation {
            get {
                return this.DefaultRotationField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultRotationField, value) != true)) {
                    this.DefaultRotationField = value;
                    this.RaisePropertyChanged("DefaultRotation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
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
        public Spec Species {
            get {
                return this.SpeciesField;
            }
            set {
                if ((object.ReferenceEquals(this.SpeciesField, value) != true)) {
                    this.SpeciesField = value;
                    this.RaisePropertyChanged("Species");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TreeGrowth TreeGrowth {
            get {
                return this.TreeGrowthField;
            }
            set {
                if ((object.ReferenceEquals(this.TreeGrowthField, value) != true)) {
                    this.TreeGrowthField = value;
                    this.RaisePropertyChanged("TreeGrowth");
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
