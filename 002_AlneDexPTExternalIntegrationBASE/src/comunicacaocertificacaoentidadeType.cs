namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-certificacao-entidadeType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class comunicacaocertificacaoentidadeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType entidadeField;
        
        private bool certificadaField;
        
        private string idtipomotivonaocertificacaoField;
        
        private System.DateTime dataestadoField;
        
        private string linkdocumentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public entidadeType entidade {
            get {
                return this.entidadeField;
            }
            set {
                this.entidadeField = value;
                this.RaisePropertyChanged("entidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool certificada {
            get {
                return this.certificadaField;
            }
            set {
                this.certificadaField = value;
                this.RaisePropertyChanged("certificada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-motivo-nao-certificacao", Order=2)]
        public string idtipomotivonaocertificacao {
            get {
                return this.idtipomotivonaocertificacaoField;
            }
            set {
                this.idtipomotivonaocertificacaoField = value;
                this.RaisePropertyChanged("idtipomotivonaocertificacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-estado", DataType="date", Order=3)]
        public System.DateTime dataestado {
            get {
                return this.dataestadoField;
            }
            set {
                this.dataestadoField = value;
                this.RaisePropertyChanged("dataestado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-documento", Order=4)]
        public string linkdocumento {
            get {
                return this.linkdocumentoField;
            }
            set {
                this.linkdocumentoField = value;
                this.RaisePropertyChanged("linkdocumento");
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
