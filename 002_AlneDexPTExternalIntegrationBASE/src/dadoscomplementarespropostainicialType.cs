namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dados-complementares-proposta-inicialType", Namespace="http://base.gov.pt/base2ws/types")]
    public class dadoscomplementarespropostainicialType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private idpropostaType idpropostaField;
        
        private bool excluidaField;
        
        private string fundamentacaoexclusaoField;
        
        private double pontuacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-proposta", Order=0)]
        public idpropostaType idproposta {
            get {
                return this.idpropostaField;
            }
            set {
                this.idpropostaField = value;
                this.RaisePropertyChanged("idproposta");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool excluida {
            get {
                return this.excluidaField;
            }
            set {
                this.excluidaField = value;
                this.RaisePropertyChanged("excluida");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-exclusao", Order=2)]
        public string fundamentacaoexclusao {
            get {
                return this.fundamentacaoexclusaoField;
            }
            set {
                this.fundamentacaoexclusaoField = value;
                this.RaisePropertyChanged("fundamentacaoexclusao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double pontuacao {
            get {
                return this.pontuacaoField;
            }
            set {
                this.pontuacaoField = value;
                this.RaisePropertyChanged("pontuacao");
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
