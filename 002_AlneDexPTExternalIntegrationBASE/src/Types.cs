namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "pesquisa-incrementos-precoType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class pesquisaincrementosprecoType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string nifentidadeadjudicanteField;

        private string descricaoentidadeadjudicanteField;

        private string nifentidadeadjudicatariaField;

        private string descricaoentidadeadjudicatariaField;

        private string idtipoprocedimentoField;

        private string[] idstipocontratoField;

        private string idtiporegimecontratacaoField;

        private string descricaoobjectoField;

        private System.DateTime datacelebracaocontratominField;

        private bool datacelebracaocontratominFieldSpecified;

        private System.DateTime datacelebracaocontratomaxField;

        private bool datacelebracaocontratomaxFieldSpecified;

        private System.DateTime datamodificacaocontratominField;

        private bool datamodificacaocontratominFieldSpecified;

        private System.DateTime datamodificacaocontratomaxField;

        private bool datamodificacaocontratomaxFieldSpecified;

        private System.DateTime datapublicacaominField;

        private bool datapublicacaominFieldSpecified;

        private System.DateTime datapublicacaomaxField;

        private bool datapublicacaomaxFieldSpecified;

        private string idtipofundamentoincrementoField;

        private string idtipoactoincrementoField;

        private double precocontratualanteriorminField;

        private bool precocontratualanteriorminFieldSpecified;

        private double precocontratualanteriormaxField;

        private bool precocontratualanteriormaxFieldSpecified;

        private double novoprecocontratualminField;

        private bool novoprecocontratualminFieldSpecified;

        private double novoprecocontratualmaxField;

        private bool novoprecocontratualmaxFieldSpecified;

        private string vocabularioprincipalminField;

        private string vocabularioprincipalmaxField;

        private localexecucaoType localexecucaoField;

        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicante", Order = 0)]
        public string nifentidadeadjudicante
        {
            get
            {
                return this.nifentidadeadjudicanteField;
            }
            set
            {
                this.nifentidadeadjudicanteField = value;
                RaisePropertyChanged("nifentidadeadjudicante");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-adjudicante", Order = 1)]
        public string descricaoentidadeadjudicante
        {
            get
            {
                return this.descricaoentidadeadjudicanteField;
            }
            set
            {
                this.descricaoentidadeadjudicanteField = value;
                RaisePropertyChanged("descricaoentidadeadjudicante");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicataria", Order = 2)]
        public string nifentidadeadjudicataria
        {
            get
            {
                return this.nifentidadeadjudicatariaField;
            }
            set
            {
                this.nifentidadeadjudicatariaField = value;
                RaisePropertyChanged("nifentidadeadjudicataria");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-adjudicataria", Order = 3)]
        public string descricaoentidadeadjudicataria
        {
            get
            {
                return this.descricaoentidadeadjudicatariaField;
            }
            set
            {
                this.descricaoentidadeadjudicatariaField = value;
                RaisePropertyChanged("descricaoentidadeadjudicataria");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order = 4)]
        public string idtipoprocedimento
        {
            get
            {
                return this.idtipoprocedimentoField;
            }
            set
            {
                this.idtipoprocedimentoField = value;
                RaisePropertyChanged("idtipoprocedimento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order = 5)]
        public string[] idstipocontrato
        {
            get
            {
                return this.idstipocontratoField;
            }
            set
            {
                this.idstipocontratoField = value;
                RaisePropertyChanged("idstipocontrato");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order = 6)]
        public string idtiporegimecontratacao
        {
            get
            {
                return this.idtiporegimecontratacaoField;
            }
            set
            {
                this.idtiporegimecontratacaoField = value;
                RaisePropertyChanged("idtiporegimecontratacao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order = 7)]
        public string descricaoobjecto
        {
            get
            {
                return this.descricaoobjectoField;
            }
            set
            {
                this.descricaoobjectoField = value;
                RaisePropertyChanged("descricaoobjecto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato-min", DataType = "date", Order = 8)]
        public System.DateTime datacelebracaocontratomin
        {
            get
            {
                return this.datacelebracaocontratominField;
            }
            set
            {
                this.datacelebracaocontratominField = value;
                RaisePropertyChanged("datacelebracaocontratomin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacelebracaocontratominSpecified
        {
            get
            {
                return this.datacelebracaocontratominFieldSpecified;
            }
            set
            {
                this.datacelebracaocontratominFieldSpecified = value;
                RaisePropertyChanged("datacelebracaocontratominSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato-max", DataType = "date", Order = 9)]
        public System.DateTime datacelebracaocontratomax
        {
            get
            {
                return this.datacelebracaocontratomaxField;
            }
            set
            {
                this.datacelebracaocontratomaxField = value;
                RaisePropertyChanged("datacelebracaocontratomax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacelebracaocontratomaxSpecified
        {
            get
            {
                return this.datacelebracaocontratomaxFieldSpecified;
            }
            set
            {
                this.datacelebracaocontratomaxFieldSpecified = value;
                RaisePropertyChanged("datacelebracaocontratomaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-modificacao-contrato-min", DataType = "date", Order = 10)]
        public System.DateTime datamodificacaocontratomin
        {
            get
            {
                return this.datamodificacaocontratominField;
            }
            set
            {
                this.datamodificacaocontratominField = value;
                RaisePropertyChanged("datamodificacaocontratomin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datamodificacaocontratominSpecified
        {
            get
            {
                return this.datamodificacaocontratominFieldSpecified;
            }
            set
            {
                this.datamodificacaocontratominFieldSpecified = value;
                RaisePropertyChanged("datamodificacaocontratominSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-modificacao-contrato-max", DataType = "date", Order = 11)]
        public System.DateTime datamodificacaocontratomax
        {
            get
            {
                return this.datamodificacaocontratomaxField;
            }
            set
            {
                this.datamodificacaocontratomaxField = value;
                RaisePropertyChanged("datamodificacaocontratomax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datamodificacaocontratomaxSpecified
        {
            get
            {
                return this.datamodificacaocontratomaxFieldSpecified;
            }
            set
            {
                this.datamodificacaocontratomaxFieldSpecified = value;
                RaisePropertyChanged("datamodificacaocontratomaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-min", DataType = "date", Order = 12)]
        public System.DateTime datapublicacaomin
        {
            get
            {
                return this.datapublicacaominField;
            }
            set
            {
                this.datapublicacaominField = value;
                RaisePropertyChanged("datapublicacaomin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaominSpecified
        {
            get
            {
                return this.datapublicacaominFieldSpecified;
            }
            set
            {
                this.datapublicacaominFieldSpecified = value;
                RaisePropertyChanged("datapublicacaominSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-max", DataType = "date", Order = 13)]
        public System.DateTime datapublicacaomax
        {
            get
            {
                return this.datapublicacaomaxField;
            }
            set
            {
                this.datapublicacaomaxField = value;
                RaisePropertyChanged("datapublicacaomax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaomaxSpecified
        {
            get
            {
                return this.datapublicacaomaxFieldSpecified;
            }
            set
            {
                this.datapublicacaomaxFieldSpecified = value;
                RaisePropertyChanged("datapublicacaomaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamento-incremento", Order = 14)]
        public string idtipofundamentoincremento
        {
            get
            {
                return this.idtipofundamentoincrementoField;
            }
            set
            {
                this.idtipofundamentoincrementoField = value;
                RaisePropertyChanged("idtipofundamentoincremento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id-tipo-acto-incremento", Order = 15)]
        public string idtipoactoincremento
        {
            get
            {
                return this.idtipoactoincrementoField;
            }
            set
            {
                this.idtipoactoincrementoField = value;
                RaisePropertyChanged("idtipoactoincremento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("preco-contratual-anterior-min", Order = 16)]
        public double precocontratualanteriormin
        {
            get
            {
                return this.precocontratualanteriorminField;
            }
            set
            {
                this.precocontratualanteriorminField = value;
                RaisePropertyChanged("precocontratualanteriormin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precocontratualanteriorminSpecified
        {
            get
            {
                return this.precocontratualanteriorminFieldSpecified;
            }
            set
            {
                this.precocontratualanteriorminFieldSpecified = value;
                RaisePropertyChanged("precocontratualanteriorminSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("preco-contratual-anterior-max", Order = 17)]
        public double precocontratualanteriormax
        {
            get
            {
                return this.precocontratualanteriormaxField;
            }
            set
            {
                this.precocontratualanteriormaxField = value;
                RaisePropertyChanged("precocontratualanteriormax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precocontratualanteriormaxSpecified
        {
            get
            {
                return this.precocontratualanteriormaxFieldSpecified;
            }
            set
            {
                this.precocontratualanteriormaxFieldSpecified = value;
                RaisePropertyChanged("precocontratualanteriormaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("novo-preco-contratual-min", Order = 18)]
        public double novoprecocontratualmin
        {
            get
            {
                return this.novoprecocontratualminField;
            }
            set
            {
                this.novoprecocontratualminField = value;
                RaisePropertyChanged("novoprecocontratualmin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool novoprecocontratualminSpecified
        {
            get
            {
                return this.novoprecocontratualminFieldSpecified;
            }
            set
            {
                this.novoprecocontratualminFieldSpecified = value;
                RaisePropertyChanged("novoprecocontratualminSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("novo-preco-contratual-max", Order = 19)]
        public double novoprecocontratualmax
        {
            get
            {
                return this.novoprecocontratualmaxField;
            }
            set
            {
                this.novoprecocontratualmaxField = value;
                RaisePropertyChanged("novoprecocontratualmax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool novoprecocontratualmaxSpecified
        {
            get
            {
                return this.novoprecocontratualmaxFieldSpecified;
            }
            set
            {
                this.novoprecocontratualmaxFieldSpecified = value;
                RaisePropertyChanged("novoprecocontratualmaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal-min", Order = 20)]
        public string vocabularioprincipalmin
        {
            get
            {
                return this.vocabularioprincipalminField;
            }
            set
            {
                this.vocabularioprincipalminField = value;
                RaisePropertyChanged("vocabularioprincipalmin");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal-max", Order = 21)]
        public string vocabularioprincipalmax
        {
            get
            {
                return this.vocabularioprincipalmaxField;
            }
            set
            {
                this.vocabularioprincipalmaxField = value;
                RaisePropertyChanged("vocabularioprincipalmax");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("local-execucao", Order = 22)]
        public localexecucaoType localexecucao
        {
            get
            {
                return this.localexecucaoField;
            }
            set
            {
                this.localexecucaoField = value;
                RaisePropertyChanged("localexecucao");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "pesquisa-contratosType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class pesquisacontratosType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string nifentidadeadjudicanteField;

        private string descricaoentidadeadjudicanteField;

        private string nifentidadeadjudicatariaField;

        private string descricaoentidadeadjudicatariaField;

        private string idtipoprocedimentoField;

        private string[] idstipocontratoField;

        private string idtiporegimecontratacaoField;

        private string descricaoobjectoField;

        private System.DateTime datacelebracaocontratominField;

        private bool datacelebracaocontratominFieldSpecified;

        private System.DateTime datacelebracaocontratomaxField;

        private bool datacelebracaocontratomaxFieldSpecified;

        private System.DateTime datapublicacaominField;

        private bool datapublicacaominFieldSpecified;

        private System.DateTime datapublicacaomaxField;

        private bool datapublicacaomaxFieldSpecified;

        private double precocontratualminField;

        private bool precocontratualminFieldSpecified;

        private double precocontratualmaxField;

        private bool precocontratualmaxFieldSpecified;

        private int prazoexecucaominField;

        private bool prazoexecucaominFieldSpecified;

        private int prazoexecucaomaxField;

        private bool prazoexecucaomaxFieldSpecified;

        private string vocabularioprincipalminField;

        private string vocabularioprincipalmaxField;

        private localexecucaoType localexecucaoField;

        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicante", Order = 0)]
        public string nifentidadeadjudicante
        {
            get
            {
                return this.nifentidadeadjudicanteField;
            }
            set
            {
                this.nifentidadeadjudicanteField = value;
                RaisePropertyChanged("nifentidadeadjudicante");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-adjudicante", Order = 1)]
        public string descricaoentidadeadjudicante
        {
            get
            {
                return this.descricaoentidadeadjudicanteField;
            }
            set
            {
                this.descricaoentidadeadjudicanteField = value;
                RaisePropertyChanged("descricaoentidadeadjudicante");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicataria", Order = 2)]
        public string nifentidadeadjudicataria
        {
            get
            {
                return this.nifentidadeadjudicatariaField;
            }
            set
            {
                this.nifentidadeadjudicatariaField = value;
                RaisePropertyChanged("nifentidadeadjudicataria");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-adjudicataria", Order = 3)]
        public string descricaoentidadeadjudicataria
        {
            get
            {
                return this.descricaoentidadeadjudicatariaField;
            }
            set
            {
                this.descricaoentidadeadjudicatariaField = value;
                RaisePropertyChanged("descricaoentidadeadjudicataria");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order = 4)]
        public string idtipoprocedimento
        {
            get
            {
                return this.idtipoprocedimentoField;
            }
            set
            {
                this.idtipoprocedimentoField = value;
                RaisePropertyChanged("idtipoprocedimento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order = 5)]
        public string[] idstipocontrato
        {
            get
            {
                return this.idstipocontratoField;
            }
            set
            {
                this.idstipocontratoField = value;
                RaisePropertyChanged("idstipocontrato");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order = 6)]
        public string idtiporegimecontratacao
        {
            get
            {
                return this.idtiporegimecontratacaoField;
            }
            set
            {
                this.idtiporegimecontratacaoField = value;
                RaisePropertyChanged("idtiporegimecontratacao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order = 7)]
        public string descricaoobjecto
        {
            get
            {
                return this.descricaoobjectoField;
            }
            set
            {
                this.descricaoobjectoField = value;
                RaisePropertyChanged("descricaoobjecto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato-min", DataType = "date", Order = 8)]
        public System.DateTime datacelebracaocontratomin
        {
            get
            {
                return this.datacelebracaocontratominField;
            }
            set
            {
                this.datacelebracaocontratominField = value;
                RaisePropertyChanged("datacelebracaocontratomin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacelebracaocontratominSpecified
        {
            get
            {
                return this.datacelebracaocontratominFieldSpecified;
            }
            set
            {
                this.datacelebracaocontratominFieldSpecified = value;
                RaisePropertyChanged("datacelebracaocontratominSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato-max", DataType = "date", Order = 9)]
        public System.DateTime datacelebracaocontratomax
        {
            get
            {
                return this.datacelebracaocontratomaxField;
            }
            set
            {
                this.datacelebracaocontratomaxField = value;
                RaisePropertyChanged("datacelebracaocontratomax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacelebracaocontratomaxSpecified
        {
            get
            {
                return this.datacelebracaocontratomaxFieldSpecified;
            }
            set
            {
                this.datacelebracaocontratomaxFieldSpecified = value;
                RaisePropertyChanged("datacelebracaocontratomaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-min", DataType = "date", Order = 10)]
        public System.DateTime datapublicacaomin
        {
            get
            {
                return this.datapublicacaominField;
            }
            set
            {
                this.datapublicacaominField = value;
                RaisePropertyChanged("datapublicacaomin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaominSpecified
        {
            get
            {
                return this.datapublicacaominFieldSpecified;
            }
            set
            {
                this.datapublicacaominFieldSpecified = value;
                RaisePropertyChanged("datapublicacaominSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-max", DataType = "date", Order = 11)]
        public System.DateTime datapublicacaomax
        {
            get
            {
                return this.datapublicacaomaxField;
            }
            set
            {
                this.datapublicacaomaxField = value;
                RaisePropertyChanged("datapublicacaomax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaomaxSpecified
        {
            get
            {
                return this.datapublicacaomaxFieldSpecified;
            }
            set
            {
                this.datapublicacaomaxFieldSpecified = value;
                RaisePropertyChanged("datapublicacaomaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("preco-contratual-min", Order = 12)]
        public double precocontratualmin
        {
            get
            {
                return this.precocontratualminField;
            }
            set
            {
                this.precocontratualminField = value;
                RaisePropertyChanged("precocontratualmin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precocontratualminSpecified
        {
            get
            {
                return this.precocontratualminFieldSpecified;
            }
            set
            {
                this.precocontratualminFieldSpecified = value;
                RaisePropertyChanged("precocontratualminSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("preco-contratual-max", Order = 13)]
        public double precocontratualmax
        {
            get
            {
                return this.precocontratualmaxField;
            }
            set
            {
                this.precocontratualmaxField = value;
                RaisePropertyChanged("precocontratualmax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precocontratualmaxSpecified
        {
            get
            {
                return this.precocontratualmaxFieldSpecified;
            }
            set
            {
                this.precocontratualmaxFieldSpecified = value;
                RaisePropertyChanged("precocontratualmaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("prazo-execucao-min", Order = 14)]
        public int prazoexecucaomin
        {
            get
            {
                return this.prazoexecucaominField;
            }
            set
            {
                this.prazoexecucaominField = value;
                RaisePropertyChanged("prazoexecucaomin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prazoexecucaominSpecified
        {
            get
            {
                return this.prazoexecucaominFieldSpecified;
            }
            set
            {
                this.prazoexecucaominFieldSpecified = value;
                RaisePropertyChanged("prazoexecucaominSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("prazo-execucao-max", Order = 15)]
        public int prazoexecucaomax
        {
            get
            {
                return this.prazoexecucaomaxField;
            }
            set
            {
                this.prazoexecucaomaxField = value;
                RaisePropertyChanged("prazoexecucaomax");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prazoexecucaomaxSpecified
        {
            get
            {
                return this.prazoexecucaomaxFieldSpecified;
            }
            set
            {
                this.prazoexecucaomaxFieldSpecified = value;
                RaisePropertyChanged("prazoexecucaomaxSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal-min", Order = 16)]
        public string vocabularioprincipalmin
        {
            get
            {
                return this.vocabularioprincipalminField;
            }
            set
            {
                this.vocabularioprincipalminField = value;
                RaisePropertyChanged("vocabularioprincipalmin");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal-max", Order = 17)]
        public string vocabularioprincipalmax
        {
            get
            {
                return this.vocabularioprincipalmaxField;
            }
            set
            {
                this.vocabularioprincipalmaxField = value;
                RaisePropertyChanged("vocabularioprincipalmax");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("local-execucao", Order = 18)]
        public localexecucaoType localexecucao
        {
            get
            {
                return this.localexecucaoField;
            }
            set
            {
                this.localexecucaoField = value;
                RaisePropertyChanged("localexecucao");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
