namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="modificacao-contratualType", Namespace="http://base.gov.pt/base2ws/types")]
    public class modificacaocontratualType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcontratoField;
        
        private bool idcontratoFieldSpecified;
        
        private contratoType contratoinicialField;
        
        private string designacaocontratoField;
        
        private string descricaoobjectoField;
        
        private adjudicatarioType[] adjudicatariosField;
        
        private double precocontratualField;
        
        private int prazoexecucaoField;
        
        private cpvcontratoType[] cpvscontratoField;
        
        private localexecucaoType[] locaisexecucaoField;
        
        private string idtipofundamentoincrementoField;
        
        private string idtipoactoincrementoField;
        
        private System.DateTime datamodificacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-contrato", Order=0)]
        public long idcontrato {
            get {
                return this.idcontratoField;
            }
            set {
                this.idcontratoField = value;
                this.RaisePropertyChanged("idcontrato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idcontratoSpecified {
            get {
                return this.idcontratoFieldSpecified;
            }
            set {
                this.idcontratoFieldSpecified = value;
                this.RaisePropertyChanged("idcontratoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contrato-inicial", Order=1)]
        public contratoType contratoinicial {
            get {
                return this.contratoinicialField;
            }
            set {
                this.contratoinicialField = value;
                this.RaisePropertyChanged("contratoinicial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("designacao-contrato", Order=2)]
        public string designacaocontrato {
            get {
                return this.designacaocontratoField;
            }
            set {
                this.designacaocontratoField = value;
                this.RaisePropertyChanged("designacaocontrato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order=3)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
                this.RaisePropertyChanged("descricaoobjecto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adjudicatarios", Order=4)]
        public adjudicatarioType[] adjudicatarios {
            get {
                return this.adjudicatariosField;
            }
            set {
                this.adjudicatariosField = value;
                this.RaisePropertyChanged("adjudicatarios");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preco-contratual", Order=5)]
        public double precocontratual {
            get {
                return this.precocontratualField;
            }
            set {
                this.precocontratualField = value;
                this.RaisePropertyChanged("precocontratual");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("prazo-execucao", Order=6)]
        public int prazoexecucao {
            get {
                return this.prazoexecucaoField;
            }
            set {
                this.prazoexecucaoField = value;
                this.RaisePropertyChanged("prazoexecucao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order=7)]
        public cpvcontratoType[] cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("locais-execucao", Order=8)]
        public localexecucaoType[] locaisexecucao {
            get {
                return this.locaisexecucaoField;
            }
            set {
                this.locaisexecucaoField = value;
                this.RaisePropertyChanged("locaisexecucao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamento-incremento", Order=9)]
        public string idtipofundamentoincremento {
            get {
                return this.idtipofundamentoincrementoField;
            }
            set {
                this.idtipofundamentoincrementoField = value;
                this.RaisePropertyChanged("idtipofundamentoincremento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-acto-incremento", Order=10)]
        public string idtipoactoincremento {
            get {
                return this.idtipoactoincrementoField;
            }
            set {
                this.idtipoactoincrementoField = value;
                this.RaisePropertyChanged("idtipoactoincremento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-modificacao", DataType="date", Order=11)]
        public System.DateTime datamodificacao {
            get {
                return this.datamodificacaoField;
            }
            set {
                this.datamodificacaoField = value;
                this.RaisePropertyChanged("datamodificacao");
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
