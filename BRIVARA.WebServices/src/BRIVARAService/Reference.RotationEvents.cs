namespace BRIVARA.WebServices.BRIVARAService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationTreeLoss", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationTreeLoss : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PercentTreesKilledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PercentTreesKilled {
            get {
                return this.PercentTreesKilledField;
            }
            set {
                if ((this.PercentTreesKilledField.Equals(value) != true)) {
                    this.PercentTreesKilledField = value;
                    this.RaisePropertyChanged("PercentTreesKilled");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationPestAndDisease", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationPestAndDisease : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PercentageTreesAffectedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PercentageTreesAffected {
            get {
                return this.PercentageTreesAffectedField;
            }
            set {
                if ((this.PercentageTreesAffectedField.Equals(value) != true)) {
                    this.PercentageTreesAffectedField = value;
                    this.RaisePropertyChanged("PercentageTreesAffected");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationTermiteChange", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationTermiteChange : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TermiteChangeStateEnum TermiteChangeStateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TermiteChangeStateEnum TermiteChangeState {
            get {
                return this.TermiteChangeStateField;
            }
            set {
                if ((this.TermiteChangeStateField.Equals(value) != true)) {
                    this.TermiteChangeStateField = value;
                    this.RaisePropertyChanged("TermiteChangeState");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationForestFire", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationForestFire : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PercentAreaBurntField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PercentAreaBurnt {
            get {
                return this.PercentAreaBurntField;
            }
            set {
                if ((this.PercentAreaBurntField.Equals(value) != true)) {
                    this.PercentAreaBurntField = value;
                    this.RaisePropertyChanged("PercentAreaBurnt");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationWeedControl", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationWeedControl : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.WeedControlIntensityEnum WeedControlIntensityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.WeedControlIntensityEnum WeedControlIntensity {
            get {
                return this.WeedControlIntensityField;
            }
            set {
                if ((this.WeedControlIntensityField.Equals(value) != true)) {
                    this.WeedControlIntensityField = value;
                    this.RaisePropertyChanged("WeedControlIntensity");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationTreePlanting", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationTreePlanting : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.StockingLevelEnum StockingLevelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.StockingLevelEnum StockingLevel {
            get {
                return this.StockingLevelField;
            }
            set {
                if ((this.StockingLevelField.Equals(value) != true)) {
                    this.StockingLevelField = value;
                    this.RaisePropertyChanged("StockingLevel");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationCoppiceHarvestingThin", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationCoppiceHarvestingThin : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PercentBiomassRemovedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PercentBiomassRemoved {
            get {
                return this.PercentBiomassRemovedField;
            }
            set {
                if ((this.PercentBiomassRemovedField.Equals(value) != true)) {
                    this.PercentBiomassRemovedField = value;
                    this.RaisePropertyChanged("PercentBiomassRemoved");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationLimbPruning", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class RotationLimbPruning : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PercentTreesPrunedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PercentTreesPruned {
            get {
                return this.PercentTreesPrunedField;
            }
            set {
                if ((this.PercentTreesPrunedField.Equals(value) != true)) {
                    this.PercentTreesPrunedField = value;
                    this.RaisePropertyChanged("PercentTreesPruned");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TreeTimeSeriesMultipliers", Namespace="http://www.agency.example/brivara/2011/01/")]
    [System.SerializableAttribute()]
    public partial class TreeTimeSeriesMultipliers : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AllocBarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AllocBranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AllocCortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AllocFirtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AllocLeafField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AllocStemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StemDensityField;
        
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
        public double AllocBark {
            get {
                return this.AllocBarkField;
            }
            set {
                if ((this.AllocBarkField.Equals(value) != true)) {
                    this.AllocBarkField = value;
                    this.RaisePropertyChanged("AllocBark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AllocBran {
            get {
                return this.AllocBranField;
            }
            set {
                if ((this.AllocBranField.Equals(value) != true)) {
                    this.AllocBranField = value;
                    this.RaisePropertyChanged("AllocBran");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AllocCort {
            get {
                return this.AllocCortField;
            }
            set {
                if ((this.AllocCortField.Equals(value) != true)) {
                    this.AllocCortField = value;
                    this.RaisePropertyChanged("AllocCort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AllocFirt {
            get {
                return this.AllocFirtField;
            }
            set {
                if ((this.AllocFirtField.Equals(value) != true)) {
                    this.AllocFirtField = value;
                    this.RaisePropertyChanged("AllocFirt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AllocLeaf {
            get {
                return this.AllocLeafField;
            }
            set {
                if ((this.AllocLeafField.Equals(value) != true)) {
                    this.AllocLeafField = value;
                    this.RaisePropertyChanged("AllocLeaf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AllocStem {
            get {
                return this.AllocStemField;
            }
            set {
                if ((this.AllocStemField.Equals(value) != true)) {
                    this.AllocStemField = value;
                    this.RaisePropertyChanged("AllocStem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StemDensity {
            get {
                return this.StemDensityField;
            }
            set {
                if ((this.StemDensityField.Equals(value) != true)) {
                    this.StemDensityField = value;
                    this.RaisePropertyChanged("StemDensity");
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
