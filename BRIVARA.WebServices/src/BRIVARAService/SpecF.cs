namespace BRIVARA.WebServices.BRIVARAService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecF", Namespace="http://www.carbonaccounting.example/brivara/2011/01/")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class SpecF : Spec {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CFracBarkFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CFracBranFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CFracCortFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CFracFirtFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CFracLeafFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CFracStemFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries allocBarkFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries allocBranFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries allocCortFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries allocFirtFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries allocLeafFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries allocStemFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracDBlitBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracDChwdBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracDCodrBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracDDdwdBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracDFidrBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracDLlitBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracRBlitBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracRChwdBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracRCodrBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracRDdwdBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracRFidrBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> atmsFracRLlitBkdnFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracDBlitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracDChwdFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracDCodrFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracDDdwdFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracDFidrFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracDLlitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracRBlitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracRChwdFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracRCodrFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracRDdwdFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracRFidrFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnFracRLlitFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bkdnSensMulcFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnSensRainFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bkdnSensTempFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod consField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod fibrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod fuelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod furnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod packField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod paprField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFracBarkFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFracBranFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFracCortFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFracFirtFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFracLeafFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> rFracStemFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prod resiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InitDebrF stdInitDebrFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InitProdF stdInitProdFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TimeSeries stemDensityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlantationTypeEnum tPltnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> turnFracBarkFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> turnFracBranFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> turnFracCortFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> turnFracFirtFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> turnFracLeafFField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> CFracBarkF {
            get {
                return this.CFracBarkFField;
            }
            set {
                if ((this.CFracBarkFField.Equals(value) != true)) {
                    this.CFracBarkFField = value;
                    this.RaisePropertyChanged("CFracBarkF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> CFracBranF {
            get {
                return this.CFracBranFField;
            }
            set {
                if ((this.CFracBranFField.Equals(value) != true)) {
                    this.CFracBranFField = value;
                    this.RaisePropertyChanged("CFracBranF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> CFracCortF {
            get {
                return this.CFracCortFField;
            }
            set {
                if ((this.CFracCortFField.Equals(value) != true)) {
                    this.CFracCortFField = value;
                    this.RaisePropertyChanged("CFracCortF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> CFracFirtF {
            get {
                return this.CFracFirtFField;
            }
            set {
                if ((this.CFracFirtFField.Equals(value) != true)) {
                    this.CFracFirtFField = value;
                    this.RaisePropertyChanged("CFracFirtF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> CFracLeafF {
            get {
                return this.CFracLeafFField;
            }
            set {
                if ((this.CFracLeafFField.Equals(value) != true)) {
                    this.CFracLeafFField = value;
                    this.RaisePropertyChanged("CFracLeafF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> CFracStemF {
            get {
                return this.CFracStemFField;
            }
            set {
                if ((this.CFracStemFField.Equals(value) != true)) {
                    this.CFracStemFField = value;
                    this.RaisePropertyChanged("CFracStemF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries allocBarkF {
            get {
                return this.allocBarkFField;
            }
            set {
                if ((object.ReferenceEquals(this.allocBarkFField, value) != true)) {
                    this.allocBarkFField = value;
                    this.RaisePropertyChanged("allocBarkF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries allocBranF {
            get {
                return this.allocBranFField;
            }
            set {
                if ((object.ReferenceEquals(this.allocBranFField, value) != true)) {
                    this.allocBranFField = value;
                    this.RaisePropertyChanged("allocBranF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries allocCortF {
            get {
                return this.allocCortFField;
            }
            set {
                if ((object.ReferenceEquals(this.allocCortFField, value) != true)) {
                    this.allocCortFField = value;
                    this.RaisePropertyChanged("allocCortF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries allocFirtF {
            get {
                return this.allocFirtFField;
            }
            set {
                if ((object.ReferenceEquals(this.allocFirtFField, value) != true)) {
                    this.allocFirtFField = value;
                    this.RaisePropertyChanged("allocFirtF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries allocLeafF {
            get {
                return this.allocLeafFField;
            }
            set {
                if ((object.ReferenceEquals(this.allocLeafFField, value) != true)) {
                    this.allocLeafFField = value;
                    this.RaisePropertyChanged("allocLeafF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries allocStemF {
            get {
                return this.allocStemFField;
            }
            set {
                if ((object.ReferenceEquals(this.allocStemFField, value) != true)) {
                    this.allocStemFField = value;
                    this.RaisePropertyChanged("allocStemF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracDBlitBkdnF {
            get {
                return this.atmsFracDBlitBkdnFField;
            }
            set {
                if ((this.atmsFracDBlitBkdnFField.Equals(value) != true)) {
                    this.atmsFracDBlitBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracDBlitBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracDChwdBkdnF {
            get {
                return this.atmsFracDChwdBkdnFField;
            }
            set {
                if ((this.atmsFracDChwdBkdnFField.Equals(value) != true)) {
                    this.atmsFracDChwdBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracDChwdBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracDCodrBkdnF {
            get {
                return this.atmsFracDCodrBkdnFField;
            }
            set {
                if ((this.atmsFracDCodrBkdnFField.Equals(value) != true)) {
                    this.atmsFracDCodrBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracDCodrBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracDDdwdBkdnF {
            get {
                return this.atmsFracDDdwdBkdnFField;
            }
            set {
                if ((this.atmsFracDDdwdBkdnFField.Equals(value) != true)) {
                    this.atmsFracDDdwdBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracDDdwdBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracDFidrBkdnF {
            get {
                return this.atmsFracDFidrBkdnFField;
            }
            set {
                if ((this.atmsFracDFidrBkdnFField.Equals(value) != true)) {
                    this.atmsFracDFidrBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracDFidrBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracDLlitBkdnF {
            get {
                return this.atmsFracDLlitBkdnFField;
            }
            set {
                if ((this.atmsFracDLlitBkdnFField.Equals(value) != true)) {
                    this.atmsFracDLlitBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracDLlitBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracRBlitBkdnF {
            get {
                return this.atmsFracRBlitBkdnFField;
            }
            set {
                if ((this.atmsFracRBlitBkdnFField.Equals(value) != true)) {
                    this.atmsFracRBlitBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracRBlitBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracRChwdBkdnF {
            get {
                return this.atmsFracRChwdBkdnFField;
            }
            set {
                if ((this.atmsFracRChwdBkdnFField.Equals(value) != true)) {
                    this.atmsFracRChwdBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracRChwdBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracRCodrBkdnF {
            get {
                return this.atmsFracRCodrBkdnFField;
            }
            set {
                if ((this.atmsFracRCodrBkdnFField.Equals(value) != true)) {
                    this.atmsFracRCodrBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracRCodrBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracRDdwdBkdnF {
            get {
                return this.atmsFracRDdwdBkdnFField;
            }
            set {
                if ((this.atmsFracRDdwdBkdnFField.Equals(value) != true)) {
                    this.atmsFracRDdwdBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracRDdwdBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracRFidrBkdnF {
            get {
                return this.atmsFracRFidrBkdnFField;
            }
            set {
                if ((this.atmsFracRFidrBkdnFField.Equals(value) != true)) {
                    this.atmsFracRFidrBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracRFidrBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> atmsFracRLlitBkdnF {
            get {
                return this.atmsFracRLlitBkdnFField;
            }
            set {
                if ((this.atmsFracRLlitBkdnFField.Equals(value) != true)) {
                    this.atmsFracRLlitBkdnFField = value;
                    this.RaisePropertyChanged("atmsFracRLlitBkdnF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracDBlitF {
            get {
                return this.bkdnFracDBlitFField;
            }
            set {
                if ((this.bkdnFracDBlitFField.Equals(value) != true)) {
                    this.bkdnFracDBlitFField = value;
                    this.RaisePropertyChanged("bkdnFracDBlitF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracDChwdF {
            get {
                return this.bkdnFracDChwdFField;
            }
            set {
                if ((this.bkdnFracDChwdFField.Equals(value) != true)) {
                    this.bkdnFracDChwdFField = value;
                    this.RaisePropertyChanged("bkdnFracDChwdF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracDCodrF {
            get {
                return this.bkdnFracDCodrFField;
            }
            set {
                if ((this.bkdnFracDCodrFField.Equals(value) != true)) {
                    this.bkdnFracDCodrFField = value;
                    this.RaisePropertyChanged("bkdnFracDCodrF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracDDdwdF {
            get {
                return this.bkdnFracDDdwdFField;
            }
            set {
                if ((this.bkdnFracDDdwdFField.Equals(value) != true)) {
                    this.bkdnFracDDdwdFField = value;
                    this.RaisePropertyChanged("bkdnFracDDdwdF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracDFidrF {
            get {
                return this.bkdnFracDFidrFField;
            }
            set {
                if ((this.bkdnFracDFidrFField.Equals(value) != true)) {
                    this.bkdnFracDFidrFField = value;
                    this.RaisePropertyChanged("bkdnFracDFidrF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracDLlitF {
            get {
                return this.bkdnFracDLlitFField;
            }
            set {
                if ((this.bkdnFracDLlitFField.Equals(value) != true)) {
                    this.bkdnFracDLlitFField = value;
                    this.RaisePropertyChanged("bkdnFracDLlitF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracRBlitF {
            get {
                return this.bkdnFracRBlitFField;
            }
            set {
                if ((this.bkdnFracRBlitFField.Equals(value) != true)) {
                    this.bkdnFracRBlitFField = value;
                    this.RaisePropertyChanged("bkdnFracRBlitF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracRChwdF {
            get {
                return this.bkdnFracRChwdFField;
            }
            set {
                if ((this.bkdnFracRChwdFField.Equals(value) != true)) {
                    this.bkdnFracRChwdFField = value;
                    this.RaisePropertyChanged("bkdnFracRChwdF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracRCodrF {
            get {
                return this.bkdnFracRCodrFField;
            }
            set {
                if ((this.bkdnFracRCodrFField.Equals(value) != true)) {
                    this.bkdnFracRCodrFField = value;
                    this.RaisePropertyChanged("bkdnFracRCodrF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracRDdwdF {
            get {
                return this.bkdnFracRDdwdFField;
            }
            set {
                if ((this.bkdnFracRDdwdFField.Equals(value) != true)) {
                    this.bkdnFracRDdwdFField = value;
                    this.RaisePropertyChanged("bkdnFracRDdwdF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracRFidrF {
            get {
                return this.bkdnFracRFidrFField;
            }
            set {
                if ((this.bkdnFracRFidrFField.Equals(value) != true)) {
                    this.bkdnFracRFidrFField = value;
                    this.RaisePropertyChanged("bkdnFracRFidrF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnFracRLlitF {
            get {
                return this.bkdnFracRLlitFField;
            }
            set {
                if ((this.bkdnFracRLlitFField.Equals(value) != true)) {
                    this.bkdnFracRLlitFField = value;
                    this.RaisePropertyChanged("bkdnFracRLlitF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool bkdnSensMulcF {
            get {
                return this.bkdnSensMulcFField;
            }
            set {
                if ((this.bkdnSensMulcFField.Equals(value) != true)) {
                    this.bkdnSensMulcFField = value;
                    this.RaisePropertyChanged("bkdnSensMulcF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnSensRainF {
            get {
                return this.bkdnSensRainFField;
            }
            set {
                if ((this.bkdnSensRainFField.Equals(value) != true)) {
                    this.bkdnSensRainFField = value;
                    this.RaisePropertyChanged("bkdnSensRainF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> bkdnSensTempF {
            get {
                return this.bkdnSensTempFField;
            }
            set {
                if ((this.bkdnSensTempFField.Equals(value) != true)) {
                    this.bkdnSensTempFField = value;
                    this.RaisePropertyChanged("bkdnSensTempF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod cons {
            get {
                return this.consField;
            }
            set {
                if ((object.ReferenceEquals(this.consField, value) != true)) {
                    this.consField = value;
                    this.RaisePropertyChanged("cons");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod fibr {
            get {
                return this.fibrField;
            }
            set {
                if ((object.ReferenceEquals(this.fibrField, value) != true)) {
                    this.fibrField = value;
                    this.RaisePropertyChanged("fibr");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod fuel {
            get {
                return this.fuelField;
            }
            set {
                if ((object.ReferenceEquals(this.fuelField, value) != true)) {
                    this.fuelField = value;
                    this.RaisePropertyChanged("fuel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod furn {
            get {
                return this.furnField;
            }
            set {
                if ((object.ReferenceEquals(this.furnField, value) != true)) {
                    this.furnField = value;
                    this.RaisePropertyChanged("furn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod pack {
            get {
                return this.packField;
            }
            set {
                if ((object.ReferenceEquals(this.packField, value) != true)) {
                    this.packField = value;
                    this.RaisePropertyChanged("pack");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod papr {
            get {
                return this.paprField;
            }
            set {
                if ((object.ReferenceEquals(this.paprField, value) != true)) {
                    this.paprField = value;
                    this.RaisePropertyChanged("papr");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> rFracBarkF {
            get {
                return this.rFracBarkFField;
            }
            set {
                if ((this.rFracBarkFField.Equals(value) != true)) {
                    this.rFracBarkFField = value;
                    this.RaisePropertyChanged("rFracBarkF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> rFracBranF {
            get {
                return this.rFracBranFField;
            }
            set {
                if ((this.rFracBranFField.Equals(value) != true)) {
                    this.rFracBranFField = value;
                    this.RaisePropertyChanged("rFracBranF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> rFracCortF {
            get {
                return this.rFracCortFField;
            }
            set {
                if ((this.rFracCortFField.Equals(value) != true)) {
                    this.rFracCortFField = value;
                    this.RaisePropertyChanged("rFracCortF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> rFracFirtF {
            get {
                return this.rFracFirtFField;
            }
            set {
                if ((this.rFracFirtFField.Equals(value) != true)) {
                    this.rFracFirtFField = value;
                    this.RaisePropertyChanged("rFracFirtF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> rFracLeafF {
            get {
                return this.rFracLeafFField;
            }
            set {
                if ((this.rFracLeafFField.Equals(value) != true)) {
                    this.rFracLeafFField = value;
                    this.RaisePropertyChanged("rFracLeafF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> rFracStemF {
            get {
                return this.rFracStemFField;
            }
            set {
                if ((this.rFracStemFField.Equals(value) != true)) {
                    this.rFracStemFField = value;
                    this.RaisePropertyChanged("rFracStemF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Prod resi {
            get {
                return this.resiField;
            }
            set {
                if ((object.ReferenceEquals(this.resiField, value) != true)) {
                    this.resiField = value;
                    this.RaisePropertyChanged("resi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public InitDebrF stdInitDebrF {
            get {
                return this.stdInitDebrFField;
            }
            set {
                if ((object.ReferenceEquals(this.stdInitDebrFField, value) != true)) {
                    this.stdInitDebrFField = value;
                    this.RaisePropertyChanged("stdInitDebrF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public InitProdF stdInitProdF {
            get {
                return this.stdInitProdFField;
            }
            set {
                if ((object.ReferenceEquals(this.stdInitProdFField, value) != true)) {
                    this.stdInitProdFField = value;
                    this.RaisePropertyChanged("stdInitProdF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TimeSeries stemDensity {
            get {
                return this.stemDensityField;
            }
            set {
                if ((object.ReferenceEquals(this.stemDensityField, value) != true)) {
                    this.stemDensityField = value;
                    this.RaisePropertyChanged("stemDensity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlantationTypeEnum tPltn {
            get {
                return this.tPltnField;
            }
            set {
                if ((this.tPltnField.Equals(value) != true)) {
                    this.tPltnField = value;
                    this.RaisePropertyChanged("tPltn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> turnFracBarkF {
            get {
                return this.turnFracBarkFField;
            }
            set {
                if ((this.turnFracBarkFField.Equals(value) != true)) {
                    this.turnFracBarkFField = value;
                    this.RaisePropertyChanged("turnFracBarkF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> turnFracBranF {
            get {
                return this.turnFracBranFField;
            }
            set {
                if ((this.turnFracBranFField.Equals(value) != true)) {
                    this.turnFracBranFField = value;
                    this.RaisePropertyChanged("turnFracBranF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> turnFracCortF {
            get {
                return this.turnFracCortFField;
            }
            set {
                if ((this.turnFracCortFField.Equals(value) != true)) {
                    this.turnFracCortFField = value;
                    this.RaisePropertyChanged("turnFracCortF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> turnFracFirtF {
            get {
                return this.turnFracFirtFField;
            }
            set {
                if ((this.turnFracFirtFField.Equals(value) != true)) {
                    this.turnFracFirtFField = value;
                    this.RaisePropertyChanged("turnFracFirtF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<double> turnFracLeafF {
            get {
                return this.turnFracLeafFField;
            }
            set {
                if ((this.turnFracLeafFField.Equals(value) != true)) {
                    this.turnFracLeafFField = value;
                    this.RaisePropertyChanged("turnFracLeafF");
                }
            }
        }
    }
}
