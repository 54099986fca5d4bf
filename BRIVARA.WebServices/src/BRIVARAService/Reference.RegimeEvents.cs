// The service's enums, the rotation and regime events, the stocking level groups, tree growth and the completion args.
namespace BRIVARA.WebServices.BRIVARAService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgeIxTypeEnum", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum AgeIxTypeEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AvgAge = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxAge = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FrFracT", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum FrFracT {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FracConst = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FracTYF = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InitStemT", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum InitStemT {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mass = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Volume = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FertilizationLevelEnum", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum FertilizationLevelEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TermiteChangeStateEnum", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum TermiteChangeStateEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        On = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Off = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WeedControlIntensityEnum", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum WeedControlIntensityEnum {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Light = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Heavy = 2,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationEvent", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationTreePlanting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationTreeRegeneration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationHarvestingThin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationCoppiceHarvestingThin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationLimbPruning))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationClearingThin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationChopperRoller))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationFertilization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationTreeLoss))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationPestAndDisease))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationTermiteChange))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationForestFire))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RotationWeedControl))]
    public class RotationEvent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RegimeEventIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int YearField;
        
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
        public int Day {
            get {
                return this.DayField;
            }
            set {
                if ((this.DayField.Equals(value) != true)) {
                    this.DayField = value;
                    this.RaisePropertyChanged("Day");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RegimeEventId {
            get {
                return this.RegimeEventIdField;
            }
            set {
                if ((this.RegimeEventIdField.Equals(value) != true)) {
                    this.RegimeEventIdField = value;
                    this.RaisePropertyChanged("RegimeEventId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationTreeRegeneration", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RotationTreeRegeneration : BRIVARA.WebServices.BRIVARAService.RotationEvent {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationClearingThin", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RotationClearingThin : BRIVARA.WebServices.BRIVARAService.RotationEvent {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeEvent", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeTreePlanting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeTreeRegeneration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeHarvestingThin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeCoppiceHarvestingThin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeLimbPruning))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeClearingThin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeChopperRoller))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeFertilization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeTreeLoss))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimePestAndDisease))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeTermiteChange))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeForestFire))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.RegimeWeedControl))]
    public class RegimeEvent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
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
        public string Group {
            get {
                return this.GroupField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupField, value) != true)) {
                    this.GroupField = value;
                    this.RaisePropertyChanged("Group");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeTreePlanting", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeTreePlanting : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.StockingLevelGroup> StockingLevelGroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.StockingLevelGroup> StockingLevelGroups {
            get {
                return this.StockingLevelGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.StockingLevelGroupsField, value) != true)) {
                    this.StockingLevelGroupsField = value;
                    this.RaisePropertyChanged("StockingLevelGroups");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeTreeRegeneration", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeTreeRegeneration : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.FFrc FullCAMFFrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.PlnF FullCAMPlnFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.FFrc FullCAMFFrc {
            get {
                return this.FullCAMFFrcField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMFFrcField, value) != true)) {
                    this.FullCAMFFrcField = value;
                    this.RaisePropertyChanged("FullCAMFFrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.PlnF FullCAMPlnF {
            get {
                return this.FullCAMPlnFField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMPlnFField, value) != true)) {
                    this.FullCAMPlnFField = value;
                    this.RaisePropertyChanged("FullCAMPlnF");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeHarvestingThin", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeHarvestingThin : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Thin FullCAMThinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Thin FullCAMThin {
            get {
                return this.FullCAMThinField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMThinField, value) != true)) {
                    this.FullCAMThinField = value;
                    this.RaisePropertyChanged("FullCAMThin");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeCoppiceHarvestingThin", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeCoppiceHarvestingThin : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Thin FullCAMThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TmtF FullCAMTmtFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Thin FullCAMThin {
            get {
                return this.FullCAMThinField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMThinField, value) != true)) {
                    this.FullCAMThinField = value;
                    this.RaisePropertyChanged("FullCAMThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TmtF FullCAMTmtF {
            get {
                return this.FullCAMTmtFField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMTmtFField, value) != true)) {
                    this.FullCAMTmtFField = value;
                    this.RaisePropertyChanged("FullCAMTmtF");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeLimbPruning", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeLimbPruning : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Thin FullCAMThinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Thin FullCAMThin {
            get {
                return this.FullCAMThinField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMThinField, value) != true)) {
                    this.FullCAMThinField = value;
                    this.RaisePropertyChanged("FullCAMThin");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeClearingThin", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeClearingThin : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Thin FullCAMThinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Thin FullCAMThin {
            get {
                return this.FullCAMThinField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMThinField, value) != true)) {
                    this.FullCAMThinField = value;
                    this.RaisePropertyChanged("FullCAMThin");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeChopperRoller", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeChopperRoller : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Chop FullCAMChopField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Chop FullCAMChop {
            get {
                return this.FullCAMChopField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMChopField, value) != true)) {
                    this.FullCAMChopField = value;
                    this.RaisePropertyChanged("FullCAMChop");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeFertilization", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeFertilization : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.FertilizationLevelGroup> FertilizationLevelGroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.FertilizationLevelGroup> FertilizationLevelGroups {
            get {
                return this.FertilizationLevelGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.FertilizationLevelGroupsField, value) != true)) {
                    this.FertilizationLevelGroupsField = value;
                    this.RaisePropertyChanged("FertilizationLevelGroups");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeTreeLoss", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeTreeLoss : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Thin FullCAMThinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Thin FullCAMThin {
            get {
                return this.FullCAMThinField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMThinField, value) != true)) {
                    this.FullCAMThinField = value;
                    this.RaisePropertyChanged("FullCAMThin");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimePestAndDisease", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimePestAndDisease : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Thin FullCAMThinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.Thin FullCAMThin {
            get {
                return this.FullCAMThinField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMThinField, value) != true)) {
                    this.FullCAMThinField = value;
                    this.RaisePropertyChanged("FullCAMThin");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeTermiteChange", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeTermiteChange : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.TermiteChangeStateGroup> TermiteChangeStateGroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.TermiteChangeStateGroup> TermiteChangeStateGroups {
            get {
                return this.TermiteChangeStateGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.TermiteChangeStateGroupsField, value) != true)) {
                    this.TermiteChangeStateGroupsField = value;
                    this.RaisePropertyChanged("TermiteChangeStateGroups");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeForestFire", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeForestFire : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.FirF FullCAMFirFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.FirF FullCAMFirF {
            get {
                return this.FullCAMFirFField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMFirFField, value) != true)) {
                    this.FullCAMFirFField = value;
                    this.RaisePropertyChanged("FullCAMFirF");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegimeWeedControl", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeWeedControl : BRIVARA.WebServices.BRIVARAService.RegimeEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.WeedControlIntensityGroup> WeedControlIntensityGroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.WeedControlIntensityGroup> WeedControlIntensityGroups {
            get {
                return this.WeedControlIntensityGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.WeedControlIntensityGroupsField, value) != true)) {
                    this.WeedControlIntensityGroupsField = value;
                    this.RaisePropertyChanged("WeedControlIntensityGroups");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StockingLevelGroup", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class StockingLevelGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.FFrc FullCAMFFrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.PlnF FullCAMPlnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TmtF FullCAMTmtFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.StockingLevelEnum StockingLevelField;
        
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
        public BRIVARA.WebServices.BRIVARAService.FFrc FullCAMFFrc {
            get {
                return this.FullCAMFFrcField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMFFrcField, value) != true)) {
                    this.FullCAMFFrcField = value;
                    this.RaisePropertyChanged("FullCAMFFrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.PlnF FullCAMPlnF {
            get {
                return this.FullCAMPlnFField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMPlnFField, value) != true)) {
                    this.FullCAMPlnFField = value;
                    this.RaisePropertyChanged("FullCAMPlnF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TmtF FullCAMTmtF {
            get {
                return this.FullCAMTmtFField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMTmtFField, value) != true)) {
                    this.FullCAMTmtFField = value;
                    this.RaisePropertyChanged("FullCAMTmtF");
                }
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TreeGrowth", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class TreeGrowth : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TreeTimeSeriesMultipliers MultipliersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double rField;
        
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
        public double G {
            get {
                return this.GField;
            }
            set {
                if ((this.GField.Equals(value) != true)) {
                    this.GField = value;
                    this.RaisePropertyChanged("G");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.TreeTimeSeriesMultipliers Multipliers {
            get {
                return this.MultipliersField;
            }
            set {
                if ((object.ReferenceEquals(this.MultipliersField, value) != true)) {
                    this.MultipliersField = value;
                    this.RaisePropertyChanged("Multipliers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double r {
            get {
                return this.rField;
            }
            set {
                if ((this.rField.Equals(value) != true)) {
                    this.rField = value;
                    this.RaisePropertyChanged("r");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetServiceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetServiceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BRIVARA.WebServices.BRIVARAService.ServiceInfo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BRIVARA.WebServices.BRIVARAService.ServiceInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSiteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSiteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BRIVARA.WebServices.BRIVARAService.Site Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BRIVARA.WebServices.BRIVARAService.Site)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetLocationSpeciesRegimesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLocationSpeciesRegimesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.RegimeSummary> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<BRIVARA.WebServices.BRIVARAService.RegimeSummary>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetRegimeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRegimeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BRIVARA.WebServices.BRIVARAService.Regime Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BRIVARA.WebServices.BRIVARAService.Regime)(this.results[0]));
            }
        }
    }
}
