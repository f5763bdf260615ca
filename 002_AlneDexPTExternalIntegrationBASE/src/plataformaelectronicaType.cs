namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="plataforma-electronicaType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class plataformaelectronicaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idplataformaField;
        
        private bool idplataformaFieldSpecified;
        
        private string nomeField;
        
        private string descricaoField;
        
        private string urlField;
        
        private string emailField;
        
        private entidadeType entidaderesponsavelField;
        
        private bool certificadaField;
        
        private string idtipomotivonaocertificacaoField;
        
        private System.DateTime dataestadoField;
        
        private string linkdocumentoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-plataforma", Order=0)]
        public long idplataforma {
            get {
                return this.idplataformaField;
            }
            set {
                this.idplataformaField = value;
                this.RaisePropertyChanged("idplataforma");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idplataformaSpecified {
            get {
                return this.idplataformaFieldSpecified;
            }
            set {
                this.idplataformaFieldSpecified = value;
                this.RaisePropertyChanged("idplataformaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
                this.RaisePropertyChanged("nome");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entidade-responsavel", Order=5)]
        public entidadeType entidaderesponsavel {
            get {
                return this.entidaderesponsavelField;
            }
            set {
                this.entidaderesponsavelField = value;
                this.RaisePropertyChanged("entidaderesponsavel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool certificada {
            get {
                return this.certificadaField;
            }
            set {
                this.certificadaField = value;
                this.RaisePropertyChanged("certificada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-motivo-nao-certificacao", Order=7)]
        public string idtipomotivonaocertificacao {
            get {
                return this.idtipomotivonaocertificacaoField;
            }
            set {
                this.idtipomotivonaocertificacaoField = value;
                this.RaisePropertyChanged("idtipomotivonaocertificacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-estado", DataType="date", Order=8)]
        public System.DateTime dataestado {
            get {
                return this.dataestadoField;
            }
            set {
                this.dataestadoField = value;
                this.RaisePropertyChanged("dataestado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-documento", Order=9)]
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
