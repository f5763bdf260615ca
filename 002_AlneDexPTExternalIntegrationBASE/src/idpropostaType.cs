namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-propostaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idpropostaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ordemloteField;
        
        private short ordemconcorrenteField;
        
        private string codigopropostaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ordem-lote", Order=0)]
        public string ordemlote {
            get {
                return this.ordemloteField;
            }
            set {
                this.ordemloteField = value;
                this.RaisePropertyChanged("ordemlote");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ordem-concorrente", Order=1)]
        public short ordemconcorrente {
            get {
                return this.ordemconcorrenteField;
            }
            set {
                this.ordemconcorrenteField = value;
                this.RaisePropertyChanged("ordemconcorrente");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("codigo-proposta", Order=2)]
        public string codigoproposta {
            get {
                return this.codigopropostaField;
            }
            set {
                this.codigopropostaField = value;
                this.RaisePropertyChanged("codigoproposta");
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
