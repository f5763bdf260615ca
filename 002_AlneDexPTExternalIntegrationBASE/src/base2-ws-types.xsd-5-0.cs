#pragma warning disable 1591

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class interaccaoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idinteraccaoField;
        
        private string idtipointeraccaoField;
        
        private System.DateTime datahoraField;
        
        private string nomeutilizadorField;
        
        private string idtipocanalinteraccaoField;
        
        private string descricaoField;
        
        private long iddocumentoField;
        
        private bool iddocumentoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-interaccao", Order=0)]
        public long idinteraccao {
            get {
                return this.idinteraccaoField;
            }
            set {
                this.idinteraccaoField = value;
                this.RaisePropertyChanged("idinteraccao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-interaccao", Order=1)]
        public string idtipointeraccao {
            get {
                return this.idtipointeraccaoField;
            }
            set {
                this.idtipointeraccaoField = value;
                this.RaisePropertyChanged("idtipointeraccao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-hora", Order=2)]
        public System.DateTime datahora {
            get {
                return this.datahoraField;
            }
            set {
                this.datahoraField = value;
                this.RaisePropertyChanged("datahora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nome-utilizador", Order=3)]
        public string nomeutilizador {
            get {
                return this.nomeutilizadorField;
            }
            set {
                this.nomeutilizadorField = value;
                this.RaisePropertyChanged("nomeutilizador");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-canal-interaccao", Order=4)]
        public string idtipocanalinteraccao {
            get {
                return this.idtipocanalinteraccaoField;
            }
            set {
                this.idtipocanalinteraccaoField = value;
                this.RaisePropertyChanged("idtipocanalinteraccao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-documento", Order=6)]
        public long iddocumento {
            get {
                return this.iddocumentoField;
            }
            set {
                this.iddocumentoField = value;
                this.RaisePropertyChanged("iddocumento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iddocumentoSpecified {
            get {
                return this.iddocumentoFieldSpecified;
            }
            set {
                this.iddocumentoFieldSpecified = value;
                this.RaisePropertyChanged("iddocumentoSpecified");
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
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sancao-acessoriaType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sancaoacessoriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idsancaoacessoriaField;
        
        private entidadeType entidadesancionadoraField;
        
        private entidadeType entidadesancionadaField;
        
        private string idtiposancaoacessoriaField;
        
        private string descricaodetalhadaField;
        
        private System.DateTime dataaplicacaoField;
        
        private System.DateTime datainicioinabilidadeField;
        
        private int duracaoinabilidadeField;
        
        private string linksancaoacessoriaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-sancao-acessoria", Order=0)]
        public long idsancaoacessoria {
            get {
                return this.idsancaoacessoriaField;
            }
            set {
                this.idsancaoacessoriaField = value;
                this.RaisePropertyChanged("idsancaoacessoria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entidade-sancionadora", Order=1)]
        public entidadeType entidadesancionadora {
            get {
                return this.entidadesancionadoraField;
            }
            set {
                this.entidadesancionadoraField = value;
                this.RaisePropertyChanged("entidadesancionadora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entidade-sancionada", Order=2)]
        public entidadeType entidadesancionada {
            get {
                return this.entidadesancionadaField;
            }
            set {
                this.entidadesancionadaField = value;
                this.RaisePropertyChanged("entidadesancionada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-sancao-acessoria", Order=3)]
        public string idtiposancaoacessoria {
            get {
                return this.idtiposancaoacessoriaField;
            }
            set {
                this.idtiposancaoacessoriaField = value;
                this.RaisePropertyChanged("idtiposancaoacessoria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=4)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-aplicacao", DataType="date", Order=5)]
        public System.DateTime dataaplicacao {
            get {
                return this.dataaplicacaoField;
            }
            set {
                this.dataaplicacaoField = value;
                this.RaisePropertyChanged("dataaplicacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-inicio-inabilidade", DataType="date", Order=6)]
        public System.DateTime datainicioinabilidade {
            get {
                return this.datainicioinabilidadeField;
            }
            set {
                this.datainicioinabilidadeField = value;
                this.RaisePropertyChanged("datainicioinabilidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("duracao-inabilidade", Order=7)]
        public int duracaoinabilidade {
            get {
                return this.duracaoinabilidadeField;
            }
            set {
                this.duracaoinabilidadeField = value;
                this.RaisePropertyChanged("duracaoinabilidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("link-sancao-acessoria", Order=8)]
        public string linksancaoacessoria {
            get {
                return this.linksancaoacessoriaField;
            }
            set {
                this.linksancaoacessoriaField = value;
                this.RaisePropertyChanged("linksancaoacessoria");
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
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tipologiaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string descricaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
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

#pragma warning restore 1591
