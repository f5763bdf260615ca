#pragma warning disable 1591

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-habilitacao-adjudicatarioType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fichahabilitacaoadjudicatarioType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private idpropostaType[] idspropostasadjudicadasField;
        
        private adjudicatarioType adjudicatarioField;
        
        private System.DateTime dataapresentacaodocumentosField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento", Order=0)]
        public long idprocedimento {
            get {
                return this.idprocedimentoField;
            }
            set {
                this.idprocedimentoField = value;
                this.RaisePropertyChanged("idprocedimento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-propostas-adjudicadas", Order=1)]
        public idpropostaType[] idspropostasadjudicadas {
            get {
                return this.idspropostasadjudicadasField;
            }
            set {
                this.idspropostasadjudicadasField = value;
                this.RaisePropertyChanged("idspropostasadjudicadas");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public adjudicatarioType adjudicatario {
            get {
                return this.adjudicatarioField;
            }
            set {
                this.adjudicatarioField = value;
                this.RaisePropertyChanged("adjudicatario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-apresentacao-documentos", DataType="date", Order=3)]
        public System.DateTime dataapresentacaodocumentos {
            get {
                return this.dataapresentacaodocumentosField;
            }
            set {
                this.dataapresentacaodocumentosField = value;
                this.RaisePropertyChanged("dataapresentacaodocumentos");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="obter-sub-tipologiaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class obtersubtipologiaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private tiposubtipologiaType tiposubtipologiaField;
        
        private string idvalortipologiaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tipo-sub-tipologia", Order=0)]
        public tiposubtipologiaType tiposubtipologia {
            get {
                return this.tiposubtipologiaField;
            }
            set {
                this.tiposubtipologiaField = value;
                this.RaisePropertyChanged("tiposubtipologia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-valor-tipologia", Order=1)]
        public string idvalortipologia {
            get {
                return this.idvalortipologiaField;
            }
            set {
                this.idvalortipologiaField = value;
                this.RaisePropertyChanged("idvalortipologia");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-interaccoesType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisainteraccoesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] idstipointeraccaoField;
        
        private System.DateTime datainteraccaominField;
        
        private bool datainteraccaominFieldSpecified;
        
        private System.DateTime datainteraccaomaxField;
        
        private bool datainteraccaomaxFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-interaccao", Order=0)]
        public string[] idstipointeraccao {
            get {
                return this.idstipointeraccaoField;
            }
            set {
                this.idstipointeraccaoField = value;
                this.RaisePropertyChanged("idstipointeraccao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-interaccao-min", DataType="date", Order=1)]
        public System.DateTime datainteraccaomin {
            get {
                return this.datainteraccaominField;
            }
            set {
                this.datainteraccaominField = value;
                this.RaisePropertyChanged("datainteraccaomin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datainteraccaominSpecified {
            get {
                return this.datainteraccaominFieldSpecified;
            }
            set {
                this.datainteraccaominFieldSpecified = value;
                this.RaisePropertyChanged("datainteraccaominSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-interaccao-max", DataType="date", Order=2)]
        public System.DateTime datainteraccaomax {
            get {
                return this.datainteraccaomaxField;
            }
            set {
                this.datainteraccaomaxField = value;
                this.RaisePropertyChanged("datainteraccaomax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datainteraccaomaxSpecified {
            get {
                return this.datainteraccaomaxFieldSpecified;
            }
            set {
                this.datainteraccaomaxFieldSpecified = value;
                this.RaisePropertyChanged("datainteraccaomaxSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-sancoes-acessoriasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisasancoesacessoriasType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nifentidadesancionadoraField;
        
        private string descricaoentidadesancionadoraField;
        
        private string nifentidadesancionadaField;
        
        private string descricaoentidadesancionadaField;
        
        private string idtiposancaoacessoriaField;
        
        private string descricaoField;
        
        private System.DateTime dataaplicacaominField;
        
        private bool dataaplicacaominFieldSpecified;
        
        private System.DateTime dataaplicacaomaxField;
        
        private bool dataaplicacaomaxFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-sancionadora", Order=0)]
        public string nifentidadesancionadora {
            get {
                return this.nifentidadesancionadoraField;
            }
            set {
                this.nifentidadesancionadoraField = value;
                this.RaisePropertyChanged("nifentidadesancionadora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-sancionadora", Order=1)]
        public string descricaoentidadesancionadora {
            get {
                return this.descricaoentidadesancionadoraField;
            }
            set {
                this.descricaoentidadesancionadoraField = value;
                this.RaisePropertyChanged("descricaoentidadesancionadora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-sancionada", Order=2)]
        public string nifentidadesancionada {
            get {
                return this.nifentidadesancionadaField;
            }
            set {
                this.nifentidadesancionadaField = value;
                this.RaisePropertyChanged("nifentidadesancionada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-sancionada", Order=3)]
        public string descricaoentidadesancionada {
            get {
                return this.descricaoentidadesancionadaField;
            }
            set {
                this.descricaoentidadesancionadaField = value;
                this.RaisePropertyChanged("descricaoentidadesancionada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-sancao-acessoria", Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute("data-aplicacao-min", DataType="date", Order=6)]
        public System.DateTime dataaplicacaomin {
            get {
                return this.dataaplicacaominField;
            }
            set {
                this.dataaplicacaominField = value;
                this.RaisePropertyChanged("dataaplicacaomin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataaplicacaominSpecified {
            get {
                return this.dataaplicacaominFieldSpecified;
            }
            set {
                this.dataaplicacaominFieldSpecified = value;
                this.RaisePropertyChanged("dataaplicacaominSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-aplicacao-max", DataType="date", Order=7)]
        public System.DateTime dataaplicacaomax {
            get {
                return this.dataaplicacaomaxField;
            }
            set {
                this.dataaplicacaomaxField = value;
                this.RaisePropertyChanged("dataaplicacaomax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataaplicacaomaxSpecified {
            get {
                return this.dataaplicacaomaxFieldSpecified;
            }
            set {
                this.dataaplicacaomaxFieldSpecified = value;
                this.RaisePropertyChanged("dataaplicacaomaxSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-incumprimentosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisaincumprimentosType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nifentidadefiscalizadoraField;
        
        private string descricaoentidadefiscalizadoraField;
        
        private string idtipoincumprimentoField;
        
        private string nifentidadefiscalizadaField;
        
        private string descricaoentidadefiscalizadaField;
        
        private string descricaoField;
        
        private System.DateTime datacomunicacaominField;
        
        private bool datacomunicacaominFieldSpecified;
        
        private System.DateTime datacomunicacaomaxField;
        
        private bool datacomunicacaomaxFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-fiscalizadora", Order=0)]
        public string nifentidadefiscalizadora {
            get {
                return this.nifentidadefiscalizadoraField;
            }
            set {
                this.nifentidadefiscalizadoraField = value;
                this.RaisePropertyChanged("nifentidadefiscalizadora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-fiscalizadora", Order=1)]
        public string descricaoentidadefiscalizadora {
            get {
                return this.descricaoentidadefiscalizadoraField;
            }
            set {
                this.descricaoentidadefiscalizadoraField = value;
                this.RaisePropertyChanged("descricaoentidadefiscalizadora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-incumprimento", Order=2)]
        public string idtipoincumprimento {
            get {
                return this.idtipoincumprimentoField;
            }
            set {
                this.idtipoincumprimentoField = value;
                this.RaisePropertyChanged("idtipoincumprimento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-fiscalizada", Order=3)]
        public string nifentidadefiscalizada {
            get {
                return this.nifentidadefiscalizadaField;
            }
            set {
                this.nifentidadefiscalizadaField = value;
                this.RaisePropertyChanged("nifentidadefiscalizada");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-fiscalizada", Order=4)]
        public string descricaoentidadefiscalizada {
            get {
                return this.descricaoentidadefiscalizadaField;
            }
            set {
                this.descricaoentidadefiscalizadaField = value;
                this.RaisePropertyChanged("descricaoentidadefiscalizada");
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
        [System.Xml.Serialization.XmlElementAttribute("data-comunicacao-min", DataType="date", Order=6)]
        public System.DateTime datacomunicacaomin {
            get {
                return this.datacomunicacaominField;
            }
            set {
                this.datacomunicacaominField = value;
                this.RaisePropertyChanged("datacomunicacaomin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacomunicacaominSpecified {
            get {
                return this.datacomunicacaominFieldSpecified;
            }
            set {
                this.datacomunicacaominFieldSpecified = value;
                this.RaisePropertyChanged("datacomunicacaominSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-comunicacao-max", DataType="date", Order=7)]
        public System.DateTime datacomunicacaomax {
            get {
                return this.datacomunicacaomaxField;
            }
            set {
                this.datacomunicacaomaxField = value;
                this.RaisePropertyChanged("datacomunicacaomax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacomunicacaomaxSpecified {
            get {
                return this.datacomunicacaomaxFieldSpecified;
            }
            set {
                this.datacomunicacaomaxFieldSpecified = value;
                this.RaisePropertyChanged("datacomunicacaomaxSpecified");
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
