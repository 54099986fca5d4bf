namespace BRIVARA.WebServices.BRIVARAService {
    [System.Runtime.Serialization.DataContractAttribute(Name="Thin", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Thin : FullCAMEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> boostYrsThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracAfctThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBarkToBlitThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBarkToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBarkToPaprThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBarkToResiThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBlitToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToConsThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToDdwdThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToFibrThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToFurnThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToPackThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToPaprThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracBranToResiThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracChwdToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracCortToCodrThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracCortToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDdwdToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracFirtToFidrThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracLeafToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracLeafToLlitThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracLlitToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToConsThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToDdwdThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToFibrThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToFuelThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToFurnThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToPackThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToPaprThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracStemToResiThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multBarkThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multBranThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multCortThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multFirtThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multLeafThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> multStemThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> remvAvgAgeMultThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> remvMaxAgeMultThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> remvOffsetThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool replaceStemsThinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool useBioAgeAdjThinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> boostYrsThin {
            get {
                return this.boostYrsThinField;
            }
            set {
                if ((this.boostYrsThinField.Equals(value) != true)) {
                    this.boostYrsThinField = value;
                    this.RaisePropertyChanged("boostYrsThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracAfctThin {
            get {
                return this.fracAfctThinField;
            }
            set {
                if ((this.fracAfctThinField.Equals(value) != true)) {
                    this.fracAfctThinField = value;
                    this.RaisePropertyChanged("fracAfctThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBarkToBlitThin {
            get {
                return this.fracBarkToBlitThinField;
            }
            set {
                if ((this.fracBarkToBlitThinField.Equals(value) != true)) {
                    this.fracBarkToBlitThinField = value;
                    this.RaisePropertyChanged("fracBarkToBlitThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBarkToFuelThin {
            get {
                return this.fracBarkToFuelThinField;
            }
            set {
                if ((this.fracBarkToFuelThinField.Equals(value) != true)) {
                    this.fracBarkToFuelThinField = value;
                    this.RaisePropertyChanged("fracBarkToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBarkToPaprThin {
            get {
                return this.fracBarkToPaprThinField;
            }
            set {
                if ((this.fracBarkToPaprThinField.Equals(value) != true)) {
                    this.fracBarkToPaprThinField = value;
                    this.RaisePropertyChanged("fracBarkToPaprThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBarkToResiThin {
            get {
                return this.fracBarkToResiThinField;
            }
            set {
                if ((this.fracBarkToResiThinField.Equals(value) != true)) {
                    this.fracBarkToResiThinField = value;
                    this.RaisePropertyChanged("fracBarkToResiThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBlitToFuelThin {
            get {
                return this.fracBlitToFuelThinField;
            }
            set {
                if ((this.fracBlitToFuelThinField.Equals(value) != true)) {
                    this.fracBlitToFuelThinField = value;
                    this.RaisePropertyChanged("fracBlitToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToConsThin {
            get {
                return this.fracBranToConsThinField;
            }
            set {
                if ((this.fracBranToConsThinField.Equals(value) != true)) {
                    this.fracBranToConsThinField = value;
                    this.RaisePropertyChanged("fracBranToConsThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToDdwdThin {
            get {
                return this.fracBranToDdwdThinField;
            }
            set {
                if ((this.fracBranToDdwdThinField.Equals(value) != true)) {
                    this.fracBranToDdwdThinField = value;
                    this.RaisePropertyChanged("fracBranToDdwdThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToFibrThin {
            get {
                return this.fracBranToFibrThinField;
            }
            set {
                if ((this.fracBranToFibrThinField.Equals(value) != true)) {
                    this.fracBranToFibrThinField = value;
                    this.RaisePropertyChanged("fracBranToFibrThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToFuelThin {
            get {
                return this.fracBranToFuelThinField;
            }
            set {
                if ((this.fracBranToFuelThinField.Equals(value) != true)) {
                    this.fracBranToFuelThinField = value;
                    this.RaisePropertyChanged("fracBranToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToFurnThin {
            get {
                return this.fracBranToFurnThinField;
            }
            set {
                if ((this.fracBranToFurnThinField.Equals(value) != true)) {
                    this.fracBranToFurnThinField = value;
                    this.RaisePropertyChanged("fracBranToFurnThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToPackThin {
            get {
                return this.fracBranToPackThinField;
            }
            set {
                if ((this.fracBranToPackThinField.Equals(value) != true)) {
                    this.fracBranToPackThinField = value;
                    this.RaisePropertyChanged("fracBranToPackThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToPaprThin {
            get {
                return this.fracBranToPaprThinField;
            }
            set {
                if ((this.fracBranToPaprThinField.Equals(value) != true)) {
                    this.fracBranToPaprThinField = value;
                    this.RaisePropertyChanged("fracBranToPaprThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracBranToResiThin {
            get {
                return this.fracBranToResiThinField;
            }
            set {
                if ((this.fracBranToResiThinField.Equals(value) != true)) {
                    this.fracBranToResiThinField = value;
                    this.RaisePropertyChanged("fracBranToResiThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracChwdToFuelThin {
            get {
                return this.fracChwdToFuelThinField;
            }
            set {
                if ((this.fracChwdToFuelThinField.Equals(value) != true)) {
                    this.fracChwdToFuelThinField = value;
                    this.RaisePropertyChanged("fracChwdToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracCortToCodrThin {
            get {
                return this.fracCortToCodrThinField;
            }
            set {
                if ((this.fracCortToCodrThinField.Equals(value) != true)) {
                    this.fracCortToCodrThinField = value;
                    this.RaisePropertyChanged("fracCortToCodrThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracCortToFuelThin {
            get {
                return this.fracCortToFuelThinField;
            }
            set {
                if ((this.fracCortToFuelThinField.Equals(value) != true)) {
                    this.fracCortToFuelThinField = value;
                    this.RaisePropertyChanged("fracCortToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDdwdToFuelThin {
            get {
                return this.fracDdwdToFuelThinField;
            }
            set {
                if ((this.fracDdwdToFuelThinField.Equals(value) != true)) {
                    this.fracDdwdToFuelThinField = value;
                    this.RaisePropertyChanged("fracDdwdToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracFirtToFidrThin {
            get {
                return this.fracFirtToFidrThinField;
            }
            set {
                if ((this.fracFirtToFidrThinField.Equals(value) != true)) {
                    this.fracFirtToFidrThinField = value;
                    this.RaisePropertyChanged("fracFirtToFidrThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracLeafToFuelThin {
            get {
                return this.fracLeafToFuelThinField;
            }
            set {
                if ((this.fracLeafToFuelThinField.Equals(value) != true)) {
                    this.fracLeafToFuelThinField = value;
                    this.RaisePropertyChanged("fracLeafToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracLeafToLlitThin {
            get {
                return this.fracLeafToLlitThinField;
            }
            set {
                if ((this.fracLeafToLlitThinField.Equals(value) != true)) {
                    this.fracLeafToLlitThinField = value;
                    this.RaisePropertyChanged("fracLeafToLlitThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracLlitToFuelThin {
            get {
                return this.fracLlitToFuelThinField;
            }
            set {
                if ((this.fracLlitToFuelThinField.Equals(value) != true)) {
                    this.fracLlitToFuelThinField = value;
                    this.RaisePropertyChanged("fracLlitToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToConsThin {
            get {
                return this.fracStemToConsThinField;
            }
            set {
                if ((this.fracStemToConsThinField.Equals(value) != true)) {
                    this.fracStemToConsThinField = value;
                    this.RaisePropertyChanged("fracStemToConsThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToDdwdThin {
            get {
                return this.fracStemToDdwdThinField;
            }
            set {
                if ((this.fracStemToDdwdThinField.Equals(value) != true)) {
                    this.fracStemToDdwdThinField = value;
                    this.RaisePropertyChanged("fracStemToDdwdThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToFibrThin {
            get {
                return this.fracStemToFibrThinField;
            }
            set {
                if ((this.fracStemToFibrThinField.Equals(value) != true)) {
                    this.fracStemToFibrThinField = value;
                    this.RaisePropertyChanged("fracStemToFibrThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToFuelThin {
            get {
                return this.fracStemToFuelThinField;
            }
            set {
                if ((this.fracStemToFuelThinField.Equals(value) != true)) {
                    this.fracStemToFuelThinField = value;
                    this.RaisePropertyChanged("fracStemToFuelThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToFurnThin {
            get {
                return this.fracStemToFurnThinField;
            }
            set {
                if ((this.fracStemToFurnThinField.Equals(value) != true)) {
                    this.fracStemToFurnThinField = value;
                    this.RaisePropertyChanged("fracStemToFurnThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToPackThin {
            get {
                return this.fracStemToPackThinField;
            }
            set {
                if ((this.fracStemToPackThinField.Equals(value) != true)) {
                    this.fracStemToPackThinField = value;
                    this.RaisePropertyChanged("fracStemToPackThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToPaprThin {
            get {
                return this.fracStemToPaprThinField;
            }
            set {
                if ((this.fracStemToPaprThinField.Equals(value) != true)) {
                    this.fracStemToPaprThinField = value;
                    this.RaisePropertyChanged("fracStemToPaprThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracStemToResiThin {
            get {
                return this.fracStemToResiThinField;
            }
            set {
                if ((this.fracStemToResiThinField.Equals(value) != true)) {
                    this.fracStemToResiThinField = value;
                    this.RaisePropertyChanged("fracStemToResiThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multBarkThin {
            get {
                return this.multBarkThinField;
            }
            set {
                if ((this.multBarkThinField.Equals(value) != true)) {
                    this.multBarkThinField = value;
                    this.RaisePropertyChanged("multBarkThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multBranThin {
            get {
                return this.multBranThinField;
            }
            set {
                if ((this.multBranThinField.Equals(value) != true)) {
                    this.multBranThinField = value;
                    this.RaisePropertyChanged("multBranThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multCortThin {
            get {
                return this.multCortThinField;
            }
            set {
                if ((this.multCortThinField.Equals(value) != true)) {
                    this.multCortThinField = value;
                    this.RaisePropertyChanged("multCortThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multFirtThin {
            get {
                return this.multFirtThinField;
            }
            set {
                if ((this.multFirtThinField.Equals(value) != true)) {
                    this.multFirtThinField = value;
                    this.RaisePropertyChanged("multFirtThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multLeafThin {
            get {
                return this.multLeafThinField;
            }
            set {
                if ((this.multLeafThinField.Equals(value) != true)) {
                    this.multLeafThinField = value;
                    this.RaisePropertyChanged("multLeafThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> multStemThin {
            get {
                return this.multStemThinField;
            }
            set {
                if ((this.multStemThinField.Equals(value) != true)) {
                    this.multStemThinField = value;
                    this.RaisePropertyChanged("multStemThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> remvAvgAgeMultThin {
            get {
                return this.remvAvgAgeMultThinField;
            }
            set {
                if ((this.remvAvgAgeMultThinField.Equals(value) != true)) {
                    this.remvAvgAgeMultThinField = value;
                    this.RaisePropertyChanged("remvAvgAgeMultThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> remvMaxAgeMultThin {
            get {
                return this.remvMaxAgeMultThinField;
            }
            set {
                if ((this.remvMaxAgeMultThinField.Equals(value) != true)) {
                    this.remvMaxAgeMultThinField = value;
                    this.RaisePropertyChanged("remvMaxAgeMultThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> remvOffsetThin {
            get {
                return this.remvOffsetThinField;
            }
            set {
                if ((this.remvOffsetThinField.Equals(value) != true)) {
                    this.remvOffsetThinField = value;
                    this.RaisePropertyChanged("remvOffsetThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool replaceStemsThin {
            get {
                return this.replaceStemsThinField;
            }
            set {
                if ((this.replaceStemsThinField.Equals(value) != true)) {
                    this.replaceStemsThinField = value;
                    this.RaisePropertyChanged("replaceStemsThin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool useBioAgeAdjThin {
            get {
                return this.useBioAgeAdjThinField;
            }
            set {
                if ((this.useBioAgeAdjThinField.Equals(value) != true)) {
                    this.useBioAgeAdjThinField = value;
                    this.RaisePropertyChanged("useBioAgeAdjThin");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Chop", Namespace="http://www.climatechange.gov.au/brivara/2011/01/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Chop : FullCAMEvent {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDBarkFChopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDDdwdFChopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRBarkFChopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRDdwdFChopField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDBarkFChop {
            get {
                return this.fracDBarkFChopField;
            }
            set {
                if ((this.fracDBarkFChopField.Equals(value) != true)) {
                    this.fracDBarkFChopField = value;
                    this.RaisePropertyChanged("fracDBarkFChop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDDdwdFChop {
            get {
                return this.fracDDdwdFChopField;
            }
            set {
                if ((this.fracDDdwdFChopField.Equals(value) != true)) {
                    this.fracDDdwdFChopField = value;
                    this.RaisePropertyChanged("fracDDdwdFChop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRBarkFChop {
            get {
                return this.fracRBarkFChopField;
            }
            set {
                if ((this.fracRBarkFChopField.Equals(value) != true)) {
                    this.fracRBarkFChopField = value;
                    this.RaisePropertyChanged("fracRBarkFChop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRDdwdFChop {
            get {
                return this.fracRDdwdFChopField;
            }
            set {
                if ((this.fracRDdwdFChopField.Equals(value) != true)) {
                    this.fracRDdwdFChopField = value;
                    this.RaisePropertyChanged("fracRDdwdFChop");
                }
            }
        }
    }
}
