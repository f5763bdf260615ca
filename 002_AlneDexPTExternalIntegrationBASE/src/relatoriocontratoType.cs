namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="relatorio-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatoriocontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private contratoType contratoinicialField;
        
        private dadoscomplementarespropostainicialType[] dadoscomplementarespropostasiniciaisField;
        
        private double trabalhossuprimentoField;
        
        private bool trabalhossuprimentoFieldSpecified;
        
        private audienciapreviaType[] audienciaspreviasField;
        
        private string informacaosobrehabilitacaoField;
        
        private string informacaosobrecontratacaoField;
        
        private string informacaosobrefinanciamentoField;
        
        private fasenegociacaoType fasenegociacaoField;
        
        private leilaoelectronicoType leilaoelectronicoField;
        
        private fasequalificacaoType fasequalificacaoField;
        
        private dialogoconcorrencialType dialogoconcorrencialField;
        
        private concursoconcepcaoType concursoconcepcaoField;
        
        private string fundamentacaoprazovigenciaField;
        
        private sistemaaquisicaodinamicoType sistemaaquisicaodinamicoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contrato-inicial", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("dados-complementares-propostas-iniciais", Order=1)]
        public dadoscomplementarespropostainicialType[] dadoscomplementarespropostasiniciais {
            get {
                return this.dadoscomplementarespropostasiniciaisField;
            }
            set {
                this.dadoscomplementarespropostasiniciaisField = value;
                this.RaisePropertyChanged("dadoscomplementarespropostasiniciais");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("trabalhos-suprimento", Order=2)]
        public double trabalhossuprimento {
            get {
                return this.trabalhossuprimentoField;
            }
            set {
                this.trabalhossuprimentoField = value;
                this.RaisePropertyChanged("trabalhossuprimento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trabalhossuprimentoSpecified {
            get {
                return this.trabalhossuprimentoFieldSpecified;
            }
            set {
                this.trabalhossuprimentoFieldSpecified = value;
                this.RaisePropertyChanged("trabalhossuprimentoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("audiencias-previas", Order=3)]
        public audienciapreviaType[] audienciasprevias {
            get {
                return this.audienciaspreviasField;
            }
            set {
                this.audienciaspreviasField = value;
                this.RaisePropertyChanged("audienciasprevias");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-habilitacao", Order=4)]
        public string informacaosobrehabilitacao {
            get {
                return this.informacaosobrehabilitacaoField;
            }
            set {
                this.informacaosobrehabilitacaoField = value;
                this.RaisePropertyChanged("informacaosobrehabilitacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-contratacao", Order=5)]
        public string informacaosobrecontratacao {
            get {
                return this.informacaosobrecontratacaoField;
            }
            set {
                this.informacaosobrecontratacaoField = value;
                this.RaisePropertyChanged("informacaosobrecontratacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-financiamento", Order=6)]
        public string informacaosobrefinanciamento {
            get {
                return this.informacaosobrefinanciamentoField;
            }
            set {
                this.informacaosobrefinanciamentoField = value;
                this.RaisePropertyChanged("informacaosobrefinanciamento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fase-negociacao", Order=7)]
        public fasenegociacaoType fasenegociacao {
            get {
                return this.fasenegociacaoField;
            }
            set {
                this.fasenegociacaoField = value;
                this.RaisePropertyChanged("fasenegociacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("leilao-electronico", Order=8)]
        public leilaoelectronicoType leilaoelectronico {
            get {
                return this.leilaoelectronicoField;
            }
            set {
                this.leilaoelectronicoField = value;
                this.RaisePropertyChanged("leilaoelectronico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fase-qualificacao", Order=9)]
        public fasequalificacaoType fasequalificacao {
            get {
                return this.fasequalificacaoField;
            }
            set {
                this.fasequalificacaoField = value;
                this.RaisePropertyChanged("fasequalificacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dialogo-concorrencial", Order=10)]
        public dialogoconcorrencialType dialogoconcorrencial {
            get {
                return this.dialogoconcorrencialField;
            }
            set {
                this.dialogoconcorrencialField = value;
                this.RaisePropertyChanged("dialogoconcorrencial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("concurso-concepcao", Order=11)]
        public concursoconcepcaoType concursoconcepcao {
            get {
                return this.concursoconcepcaoField;
            }
            set {
                this.concursoconcepcaoField = value;
                this.RaisePropertyChanged("concursoconcepcao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-prazo-vigencia", Order=12)]
        public string fundamentacaoprazovigencia {
            get {
                return this.fundamentacaoprazovigenciaField;
            }
            set {
                this.fundamentacaoprazovigenciaField = value;
                this.RaisePropertyChanged("fundamentacaoprazovigencia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sistema-aquisicao-dinamico", Order=13)]
        public sistemaaquisicaodinamicoType sistemaaquisicaodinamico {
            get {
                return this.sistemaaquisicaodinamicoField;
            }
            set {
                this.sistemaaquisicaodinamicoField = value;
                this.RaisePropertyChanged("sistemaaquisicaodinamico");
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
