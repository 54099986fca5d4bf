namespace BRIVARA.WebServices.BRIVARAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FullCAMEvent", Namespace="http://www.carbon-tools.example/brivara/2011/01/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.TmtF))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.PlnF))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.Term))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.Thin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.Chop))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.FirF))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BRIVARA.WebServices.BRIVARAService.FFrc))]
    public class FullCAMEvent : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nmEVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.EventT tEVField;
        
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
        public string nmEV {
            get {
                return this.nmEVField;
            }
            set {
                if ((object.ReferenceEquals(this.nmEVField, value) != true)) {
                    this.nmEVField = value;
                    this.RaisePropertyChanged("nmEV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.EventT tEV {
            get {
                return this.tEVField;
            }
            set {
                if ((this.tEVField.Equals(value) != true)) {
                    this.tEVField = value;
                    this.RaisePropertyChanged("tEV");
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
    [System.Runtime.Serialization.DataContractAttribute(Name = "FFrc", Namespace = "http://www.carbon-tools.example/brivara/2011/01/")]
    public class FFrc : BRIVARA.WebServices.BRIVARAService.FullCAMEvent {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> constFFrcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.FrFracT tFFrcField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> constFFrc {
            get {
                return this.constFFrcField;
            }
            set {
                if ((this.constFFrcField.Equals(value) != true)) {
                    this.constFFrcField = value;
                    this.RaisePropertyChanged("constFFrc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.FrFracT tFFrc {
            get {
                return this.tFFrcField;
            }
            set {
                if ((this.tFFrcField.Equals(value) != true)) {
                    this.tFFrcField = value;
                    this.RaisePropertyChanged("tFFrc");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PlnF", Namespace = "http://www.carbon-tools.example/brivara/2011/01/")]
    public class PlnF : BRIVARA.WebServices.BRIVARAService.FullCAMEvent {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> agePlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> barkMPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> branMPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> cortMPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> firtMPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> leafMPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> stemMPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> stemVolPlnFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRIVARA.WebServices.BRIVARAService.InitStemT tStemPlnFField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> agePlnF {
            get {
                return this.agePlnFField;
            }
            set {
                if ((this.agePlnFField.Equals(value) != true)) {
                    this.agePlnFField = value;
                    this.RaisePropertyChanged("agePlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> barkMPlnF {
            get {
                return this.barkMPlnFField;
            }
            set {
                if ((this.barkMPlnFField.Equals(value) != true)) {
                    this.barkMPlnFField = value;
                    this.RaisePropertyChanged("barkMPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> branMPlnF {
            get {
                return this.branMPlnFField;
            }
            set {
                if ((this.branMPlnFField.Equals(value) != true)) {
                    this.branMPlnFField = value;
                    this.RaisePropertyChanged("branMPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> cortMPlnF {
            get {
                return this.cortMPlnFField;
            }
            set {
                if ((this.cortMPlnFField.Equals(value) != true)) {
                    this.cortMPlnFField = value;
                    this.RaisePropertyChanged("cortMPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> firtMPlnF {
            get {
                return this.firtMPlnFField;
            }
            set {
                if ((this.firtMPlnFField.Equals(value) != true)) {
                    this.firtMPlnFField = value;
                    this.RaisePropertyChanged("firtMPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> leafMPlnF {
            get {
                return this.leafMPlnFField;
            }
            set {
                if ((this.leafMPlnFField.Equals(value) != true)) {
                    this.leafMPlnFField = value;
                    this.RaisePropertyChanged("leafMPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> stemMPlnF {
            get {
                return this.stemMPlnFField;
            }
            set {
                if ((this.stemMPlnFField.Equals(value) != true)) {
                    this.stemMPlnFField = value;
                    this.RaisePropertyChanged("stemMPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> stemVolPlnF {
            get {
                return this.stemVolPlnFField;
            }
            set {
                if ((this.stemVolPlnFField.Equals(value) != true)) {
                    this.stemVolPlnFField = value;
                    this.RaisePropertyChanged("stemVolPlnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRIVARA.WebServices.BRIVARAService.InitStemT tStemPlnF {
            get {
                return this.tStemPlnFField;
            }
            set {
                if ((this.tStemPlnFField.Equals(value) != true)) {
                    this.tStemPlnFField = value;
                    this.RaisePropertyChanged("tStemPlnF");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TmtF", Namespace = "http://www.carbon-tools.example/brivara/2011/01/")]
    public class TmtF : BRIVARA.WebServices.BRIVARAService.FullCAMEvent {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> advPeriodTmtFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ageAdvTmtFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool type1OnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool type2OnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> yieldMultTmtFField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> advPeriodTmtF {
            get {
                return this.advPeriodTmtFField;
            }
            set {
                if ((this.advPeriodTmtFField.Equals(value) != true)) {
                    this.advPeriodTmtFField = value;
                    this.RaisePropertyChanged("advPeriodTmtF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> ageAdvTmtF {
            get {
                return this.ageAdvTmtFField;
            }
            set {
                if ((this.ageAdvTmtFField.Equals(value) != true)) {
                    this.ageAdvTmtFField = value;
                    this.RaisePropertyChanged("ageAdvTmtF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool type1On {
            get {
                return this.type1OnField;
            }
            set {
                if ((this.type1OnField.Equals(value) != true)) {
                    this.type1OnField = value;
                    this.RaisePropertyChanged("type1On");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool type2On {
            get {
                return this.type2OnField;
            }
            set {
                if ((this.type2OnField.Equals(value) != true)) {
                    this.type2OnField = value;
                    this.RaisePropertyChanged("type2On");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> yieldMultTmtF {
            get {
                return this.yieldMultTmtFField;
            }
            set {
                if ((this.yieldMultTmtFField.Equals(value) != true)) {
                    this.yieldMultTmtFField = value;
                    this.RaisePropertyChanged("yieldMultTmtF");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Term", Namespace = "http://www.carbon-tools.example/brivara/2011/01/")]
    public class Term : BRIVARA.WebServices.BRIVARAService.FullCAMEvent {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDCodrFTermField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracDDdwdFTermField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRCodrFTermField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> fracRDdwdFTermField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDCodrFTerm {
            get {
                return this.fracDCodrFTermField;
            }
            set {
                if ((this.fracDCodrFTermField.Equals(value) != true)) {
                    this.fracDCodrFTermField = value;
                    this.RaisePropertyChanged("fracDCodrFTerm");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracDDdwdFTerm {
            get {
                return this.fracDDdwdFTermField;
            }
            set {
                if ((this.fracDDdwdFTermField.Equals(value) != true)) {
                    this.fracDDdwdFTermField = value;
                    this.RaisePropertyChanged("fracDDdwdFTerm");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRCodrFTerm {
            get {
                return this.fracRCodrFTermField;
            }
            set {
                if ((this.fracRCodrFTermField.Equals(value) != true)) {
                    this.fracRCodrFTermField = value;
                    this.RaisePropertyChanged("fracRCodrFTerm");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> fracRDdwdFTerm {
            get {
                return this.fracRDdwdFTermField;
            }
            set {
                if ((this.fracRDdwdFTermField.Equals(value) != true)) {
                    this.fracRDdwdFTermField = value;
                    this.RaisePropertyChanged("fracRDdwdFTerm");
                }
            }
        }
    }
}
