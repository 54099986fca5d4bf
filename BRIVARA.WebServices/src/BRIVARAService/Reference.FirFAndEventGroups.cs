namespace BRIVARA.WebServices.BRIVARAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FirF", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class FirF : BRIVARA.WebServices.BRIVARAService.FullCAMEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracAfctFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBarkToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBarkToBlitFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToDdwdFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracCortToCodrFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDBlitToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDBlitToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDChwdToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDChwdToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDCodrToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDCodrToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDDdwdToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDDdwdToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDFidrToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDFidrToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDLlitToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDLlitToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracFirtToFidrFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracLeafRegrowFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracLeafToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracLeafToLlitFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRBlitToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRBlitToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRChwdToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRChwdToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRCodrToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRCodrToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRDdwdToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRDdwdToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRFidrToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRFidrToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRLlitToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRLlitToInrtFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToAtmsFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToDdwdFirFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool useBioAgeAdjFirFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracAfctFirF {
            get {
                return this.fracAfctFirFField;
            }
            set {
                if ((this.fracAfctFirFField.Equals(value) != true)) {
                    this.fracAfctFirFField = value;
                    this.RaisePropertyChanged("fracAfctFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBarkToAtmsFirF {
            get {
                return this.fracBarkToAtmsFirFField;
            }
            set {
                if ((this.fracBarkToAtmsFirFField.Equals(value) != true)) {
                    this.fracBarkToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracBarkToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBarkToBlitFirF {
            get {
                return this.fracBarkToBlitFirFField;
            }
            set {
                if ((this.fracBarkToBlitFirFField.Equals(value) != true)) {
                    this.fracBarkToBlitFirFField = value;
                    this.RaisePropertyChanged("fracBarkToBlitFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToAtmsFirF {
            get {
                return this.fracBranToAtmsFirFField;
            }
            set {
                if ((this.fracBranToAtmsFirFField.Equals(value) != true)) {
                    this.fracBranToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracBranToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToDdwdFirF {
            get {
                return this.fracBranToDdwdFirFField;
            }
            set {
                if ((this.fracBranToDdwdFirFField.Equals(value) != true)) {
                    this.fracBranToDdwdFirFField = value;
                    this.RaisePropertyChanged("fracBranToDdwdFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracCortToCodrFirF {
            get {
                return this.fracCortToCodrFirFField;
            }
            set {
                if ((this.fracCortToCodrFirFField.Equals(value) != true)) {
                    this.fracCortToCodrFirFField = value;
                    this.RaisePropertyChanged("fracCortToCodrFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDBlitToAtmsFirF {
            get {
                return this.fracDBlitToAtmsFirFField;
            }
            set {
                if ((this.fracDBlitToAtmsFirFField.Equals(value) != true)) {
                    this.fracDBlitToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracDBlitToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDBlitToInrtFirF {
            get {
                return this.fracDBlitToInrtFirFField;
            }
            set {
                if ((this.fracDBlitToInrtFirFField.Equals(value) != true)) {
                    this.fracDBlitToInrtFirFField = value;
                    this.RaisePropertyChanged("fracDBlitToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDChwdToAtmsFirF {
            get {
                return this.fracDChwdToAtmsFirFField;
            }
            set {
                if ((this.fracDChwdToAtmsFirFField.Equals(value) != true)) {
                    this.fracDChwdToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracDChwdToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDChwdToInrtFirF {
            get {
                return this.fracDChwdToInrtFirFField;
            }
            set {
                if ((this.fracDChwdToInrtFirFField.Equals(value) != true)) {
                    this.fracDChwdToInrtFirFField = value;
                    this.RaisePropertyChanged("fracDChwdToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDCodrToAtmsFirF {
            get {
                return this.fracDCodrToAtmsFirFField;
            }
            set {
                if ((this.fracDCodrToAtmsFirFField.Equals(value) != true)) {
                    this.fracDCodrToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracDCodrToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDCodrToInrtFirF {
            get {
                return this.fracDCodrToInrtFirFField;
            }
            set {
                if ((this.fracDCodrToInrtFirFField.Equals(value) != true)) {
                    this.fracDCodrToInrtFirFField = value;
                    this.RaisePropertyChanged("fracDCodrToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDDdwdToAtmsFirF {
            get {
                return this.fracDDdwdToAtmsFirFField;
            }
            set {
                if ((this.fracDDdwdToAtmsFirFField.Equals(value) != true)) {
                    this.fracDDdwdToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracDDdwdToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDDdwdToInrtFirF {
            get {
                return this.fracDDdwdToInrtFirFField;
            }
            set {
                if ((this.fracDDdwdToInrtFirFField.Equals(value) != true)) {
                    this.fracDDdwdToInrtFirFField = value;
                    this.RaisePropertyChanged("fracDDdwdToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDFidrToAtmsFirF {
            get {
                return this.fracDFidrToAtmsFirFField;
            }
            set {
                if ((this.fracDFidrToAtmsFirFField.Equals(value) != true)) {
                    this.fracDFidrToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracDFidrToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDFidrToInrtFirF {
            get {
                return this.fracDFidrToInrtFirFField;
            }
            set {
                if ((this.fracDFidrToInrtFirFField.Equals(value) != true)) {
                    this.fracDFidrToInrtFirFField = value;
                    this.RaisePropertyChanged("fracDFidrToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDLlitToAtmsFirF {
            get {
                return this.fracDLlitToAtmsFirFField;
            }
            set {
                if ((this.fracDLlitToAtmsFirFField.Equals(value) != true)) {
                    this.fracDLlitToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracDLlitToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDLlitToInrtFirF {
            get {
                return this.fracDLlitToInrtFirFField;
            }
            set {
                if ((this.fracDLlitToInrtFirFField.Equals(value) != true)) {
                    this.fracDLlitToInrtFirFField = value;
                    this.RaisePropertyChanged("fracDLlitToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracFirtToFidrFirF {
            get {
                return this.fracFirtToFidrFirFField;
            }
            set {
                if ((this.fracFirtToFidrFirFField.Equals(value) != true)) {
                    this.fracFirtToFidrFirFField = value;
                    this.RaisePropertyChanged("fracFirtToFidrFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracLeafRegrowFirF {
            get {
                return this.fracLeafRegrowFirFField;
            }
            set {
                if ((this.fracLeafRegrowFirFField.Equals(value) != true)) {
                    this.fracLeafRegrowFirFField = value;
                    this.RaisePropertyChanged("fracLeafRegrowFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracLeafToAtmsFirF {
            get {
                return this.fracLeafToAtmsFirFField;
            }
            set {
                if ((this.fracLeafToAtmsFirFField.Equals(value) != true)) {
                    this.fracLeafToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracLeafToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracLeafToLlitFirF {
            get {
                return this.fracLeafToLlitFirFField;
            }
            set {
                if ((this.fracLeafToLlitFirFField.Equals(value) != true)) {
                    this.fracLeafToLlitFirFField = value;
                    this.RaisePropertyChanged("fracLeafToLlitFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRBlitToAtmsFirF {
            get {
                return this.fracRBlitToAtmsFirFField;
            }
            set {
                if ((this.fracRBlitToAtmsFirFField.Equals(value) != true)) {
                    this.fracRBlitToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracRBlitToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRBlitToInrtFirF {
            get {
                return this.fracRBlitToInrtFirFField;
            }
            set {
                if ((this.fracRBlitToInrtFirFField.Equals(value) != true)) {
                    this.fracRBlitToInrtFirFField = value;
                    this.RaisePropertyChanged("fracRBlitToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRChwdToAtmsFirF {
            get {
                return this.fracRChwdToAtmsFirFField;
            }
            set {
                if ((this.fracRChwdToAtmsFirFField.Equals(value) != true)) {
                    this.fracRChwdToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracRChwdToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRChwdToInrtFirF {
            get {
                return this.fracRChwdToInrtFirFField;
            }
            set {
                if ((this.fracRChwdToInrtFirFField.Equals(value) != true)) {
                    this.fracRChwdToInrtFirFField = value;
                    this.RaisePropertyChanged("fracRChwdToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRCodrToAtmsFirF {
            get {
                return this.fracRCodrToAtmsFirFField;
            }
            set {
                if ((this.fracRCodrToAtmsFirFField.Equals(value) != true)) {
                    this.fracRCodrToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracRCodrToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRCodrToInrtFirF {
            get {
                return this.fracRCodrToInrtFirFField;
            }
            set {
                if ((this.fracRCodrToInrtFirFField.Equals(value) != true)) {
                    this.fracRCodrToInrtFirFField = value;
                    this.RaisePropertyChanged("fracRCodrToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRDdwdToAtmsFirF {
            get {
                return this.fracRDdwdToAtmsFirFField;
            }
            set {
                if ((this.fracRDdwdToAtmsFirFField.Equals(value) != true)) {
                    this.fracRDdwdToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracRDdwdToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRDdwdToInrtFirF {
            get {
                return this.fracRDdwdToInrtFirFField;
            }
            set {
                if ((this.fracRDdwdToInrtFirFField.Equals(value) != true)) {
                    this.fracRDdwdToInrtFirFField = value;
                    this.RaisePropertyChanged("fracRDdwdToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRFidrToAtmsFirF {
            get {
                return this.fracRFidrToAtmsFirFField;
            }
            set {
                if ((this.fracRFidrToAtmsFirFField.Equals(value) != true)) {
                    this.fracRFidrToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracRFidrToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRFidrToInrtFirF {
            get {
                return this.fracRFidrToInrtFirFField;
            }
            set {
                if ((this.fracRFidrToInrtFirFField.Equals(value) != true)) {
                    this.fracRFidrToInrtFirFField = value;
                    this.RaisePropertyChanged("fracRFidrToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRLlitToAtmsFirF {
            get {
                return this.fracRLlitToAtmsFirFField;
            }
            set {
                if ((this.fracRLlitToAtmsFirFField.Equals(value) != true)) {
                    this.fracRLlitToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracRLlitToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRLlitToInrtFirF {
            get {
                return this.fracRLlitToInrtFirFField;
            }
            set {
                if ((this.fracRLlitToInrtFirFField.Equals(value) != true)) {
                    this.fracRLlitToInrtFirFField = value;
                    this.RaisePropertyChanged("fracRLlitToInrtFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToAtmsFirF {
            get {
                return this.fracStemToAtmsFirFField;
            }
            set {
                if ((this.fracStemToAtmsFirFField.Equals(value) != true)) {
                    this.fracStemToAtmsFirFField = value;
                    this.RaisePropertyChanged("fracStemToAtmsFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToDdwdFirF {
            get {
                return this.fracStemToDdwdFirFField;
            }
            set {
                if ((this.fracStemToDdwdFirFField.Equals(value) != true)) {
                    this.fracStemToDdwdFirFField = value;
                    this.RaisePropertyChanged("fracStemToDdwdFirF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool useBioAgeAdjFirF {
            get {
                return this.useBioAgeAdjFirFField;
            }
            set {
                if ((this.useBioAgeAdjFirFField.Equals(value) != true)) {
                    this.useBioAgeAdjFirFField = value;
                    this.RaisePropertyChanged("useBioAgeAdjFirF");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FertilizationLevelGroup", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class FertilizationLevelGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.FertilizationLevelEnum FertilizationLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TmtF FullCAMTmtFField;
        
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
        public BRIVARA.WebServices.BRIVARAService.FertilizationLevelEnum FertilizationLevel {
            get {
                return this.FertilizationLevelField;
            }
            set {
                if ((this.FertilizationLevelField.Equals(value) != true)) {
                    this.FertilizationLevelField = value;
                    this.RaisePropertyChanged("FertilizationLevel");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TermiteChangeStateGroup", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class TermiteChangeStateGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.Term FullCAMTermField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TermiteChangeStateEnum TermiteChangeStateField;
        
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
        public BRIVARA.WebServices.BRIVARAService.Term FullCAMTerm {
            get {
                return this.FullCAMTermField;
            }
            set {
                if ((object.ReferenceEquals(this.FullCAMTermField, value) != true)) {
                    this.FullCAMTermField = value;
                    this.RaisePropertyChanged("FullCAMTerm");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WeedControlIntensityGroup", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class WeedControlIntensityGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.TmtF FullCAMTmtFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.WeedControlIntensityEnum WeedControlIntensityField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationHarvestingThin", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RotationHarvestingThin : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationChopperRoller", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RotationChopperRoller : BRIVARA.WebServices.BRIVARAService.RotationEvent {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotationFertilization", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RotationFertilization : BRIVARA.WebServices.BRIVARAService.RotationEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.FertilizationLevelEnum FertilizationLevelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.FertilizationLevelEnum FertilizationLevel {
            get {
                return this.FertilizationLevelField;
            }
            set {
                if ((this.FertilizationLevelField.Equals(value) != true)) {
                    this.FertilizationLevelField = value;
                    this.RaisePropertyChanged("FertilizationLevel");
                }
            }
        }
    }
}
