namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-diplomasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisadiplomasType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nifentidadeemissoraField;

        private string descricaoentidadeemissoraField;

        private int numerodiplomaField;

        private bool numerodiplomaFieldSpecified;

        private short anodiplomaField;

        private bool anodiplomaFieldSpecified;

        private tipodiplomasType tipodiplomasField;

        private int numerodrField;

        private bool numerodrFieldSpecified;

        private short anodrField;

        private bool anodrFieldSpecified;

        private System.DateTime datapublicacaodrminField;

        private bool datapublicacaodrminFieldSpecified;

        private System.DateTime datapublicacaodrmaxField;

        private bool datapublicacaodrmaxFieldSpecified;

        private string sumariodiplomaField;

        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-emissora", Order=0)]
        public string nifentidadeemissora {
            get {
                return this.nifentidadeemissoraField;
            }
            set {
                this.nifentidadeemissoraField = value;
                this.RaisePropertyChanged("nifentidadeemissora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-emissora", Order=1)]
        public string descricaoentidadeemissora {
            get {
                return this.descricaoentidadeemissoraField;
            }
            set {
                this.descricaoentidadeemissoraField = value;
                this.RaisePropertyChanged("descricaoentidadeemissora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-diploma", Order=2)]
        public int numerodiploma {
            get {
                return this.numerodiplomaField;
            }
            set {
                this.numerodiplomaField = value;
                this.RaisePropertyChanged("numerodiploma");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numerodiplomaSpecified {
            get {
                return this.numerodiplomaFieldSpecified;
            }
            set {
                this.numerodiplomaFieldSpecified = value;
                this.RaisePropertyChanged("numerodiplomaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ano-diploma", Order=3)]
        public short anodiploma {
            get {
                return this.anodiplomaField;
            }
            set {
                this.anodiplomaField = value;
                this.RaisePropertyChanged("anodiploma");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anodiplomaSpecified {
            get {
                return this.anodiplomaFieldSpecified;
            }
            set {
                this.anodiplomaFieldSpecified = value;
                this.RaisePropertyChanged("anodiplomaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tipo-diplomas", Order=4)]
        public tipodiplomasType tipodiplomas {
            get {
                return this.tipodiplomasField;
            }
            set {
                this.tipodiplomasField = value;
                this.RaisePropertyChanged("tipodiplomas");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-dr", Order=5)]
        public int numerodr {
            get {
                return this.numerodrField;
            }
            set {
                this.numerodrField = value;
                this.RaisePropertyChanged("numerodr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numerodrSpecified {
            get {
                return this.numerodrFieldSpecified;
            }
            set {
                this.numerodrFieldSpecified = value;
                this.RaisePropertyChanged("numerodrSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ano-dr", Order=6)]
        public short anodr {
            get {
                return this.anodrField;
            }
            set {
                this.anodrField = value;
                this.RaisePropertyChanged("anodr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anodrSpecified {
            get {
                return this.anodrFieldSpecified;
            }
            set {
                this.anodrFieldSpecified = value;
                this.RaisePropertyChanged("anodrSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-dr-min", DataType="date", Order=7)]
        public System.DateTime datapublicacaodrmin {
            get {
                return this.datapublicacaodrminField;
            }
            set {
                this.datapublicacaodrminField = value;
                this.RaisePropertyChanged("datapublicacaodrmin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaodrminSpecified {
            get {
                return this.datapublicacaodrminFieldSpecified;
            }
            set {
                this.datapublicacaodrminFieldSpecified = value;
                this.RaisePropertyChanged("datapublicacaodrminSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-dr-max", DataType="date", Order=8)]
        public System.DateTime datapublicacaodrmax {
            get {
                return this.datapublicacaodrmaxField;
            }
            set {
                this.datapublicacaodrmaxField = value;
                this.RaisePropertyChanged("datapublicacaodrmax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaodrmaxSpecified {
            get {
                return this.datapublicacaodrmaxFieldSpecified;
            }
            set {
                this.datapublicacaodrmaxFieldSpecified = value;
                this.RaisePropertyChanged("datapublicacaodrmaxSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sumario-diploma", Order=9)]
        public string sumariodiploma {
            get {
                return this.sumariodiplomaField;
            }
            set {
                this.sumariodiplomaField = value;
                this.RaisePropertyChanged("sumariodiploma");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="pesquisa-anuncios", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisaanunciosType {
        
        private string idtipoanuncioField;

        private string idtipomodeloanuncioField;

        private string nifentidadeadjudicanteField;

        private string descricaoentidadeadjudicanteField;

        private string descricaoobjectoField;

        private string[] idstipocontratoField;

        private string vocabularioprincipalminField;

        private string vocabularioprincipalmaxField;

        private double precobaseminField;

        private bool precobaseminFieldSpecified;

        private double precobasemaxField;

        private bool precobasemaxFieldSpecified;

        private int numeroanuncioField;

        private bool numeroanuncioFieldSpecified;

        private short anoanuncioField;

        private bool anoanuncioFieldSpecified;

        private int numerodrField;

        private bool numerodrFieldSpecified;

        private short anodrField;

        private bool anodrFieldSpecified;

        private System.DateTime datapublicacaodrminField;

        private bool datapublicacaodrminFieldSpecified;

        private System.DateTime datapublicacaodrmaxField;

        private bool datapublicacaodrmaxFieldSpecified;

        private localexecucaoType localexecucaoField;

        private bool anunciosactivosField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-anuncio", Order=0)]
        public string idtipoanuncio {
            get {
                return this.idtipoanuncioField;
            }
            set {
                this.idtipoanuncioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-modelo-anuncio", Order=1)]
        public string idtipomodeloanuncio {
            get {
                return this.idtipomodeloanuncioField;
            }
            set {
                this.idtipomodeloanuncioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicante", Order=2)]
        public string nifentidadeadjudicante {
            get {
                return this.nifentidadeadjudicanteField;
            }
            set {
                this.nifentidadeadjudicanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-adjudicante", Order=3)]
        public string descricaoentidadeadjudicante {
            get {
                return this.descricaoentidadeadjudicanteField;
            }
            set {
                this.descricaoentidadeadjudicanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order=4)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order=5)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal-min", Order=6)]
        public string vocabularioprincipalmin {
            get {
                return this.vocabularioprincipalminField;
            }
            set {
                this.vocabularioprincipalminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal-max", Order=7)]
        public string vocabularioprincipalmax {
            get {
                return this.vocabularioprincipalmaxField;
            }
            set {
                this.vocabularioprincipalmaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preco-base-min", Order=8)]
        public double precobasemin {
            get {
                return this.precobaseminField;
            }
            set {
                this.precobaseminField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobaseminSpecified {
            get {
                return this.precobaseminFieldSpecified;
            }
            set {
                this.precobaseminFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preco-base-max", Order=9)]
        public double precobasemax {
            get {
                return this.precobasemaxField;
            }
            set {
                this.precobasemaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobasemaxSpecified {
            get {
                return this.precobasemaxFieldSpecified;
            }
            set {
                this.precobasemaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-anuncio", Order=10)]
        public int numeroanuncio {
            get {
                return this.numeroanuncioField;
            }
            set {
                this.numeroanuncioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroanuncioSpecified {
            get {
                return this.numeroanuncioFieldSpecified;
            }
            set {
                this.numeroanuncioFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ano-anuncio", Order=11)]
        public short anoanuncio {
            get {
                return this.anoanuncioField;
            }
            set {
                this.anoanuncioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anoanuncioSpecified {
            get {
                return this.anoanuncioFieldSpecified;
            }
            set {
                this.anoanuncioFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-dr", Order=12)]
        public int numerodr {
            get {
                return this.numerodrField;
            }
            set {
                this.numerodrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numerodrSpecified {
            get {
                return this.numerodrFieldSpecified;
            }
            set {
                this.numerodrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ano-dr", Order=13)]
        public short anodr {
            get {
                return this.anodrField;
            }
            set {
                this.anodrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anodrSpecified {
            get {
                return this.anodrFieldSpecified;
            }
            set {
                this.anodrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-dr-min", DataType="date", Order=14)]
        public System.DateTime datapublicacaodrmin {
            get {
                return this.datapublicacaodrminField;
            }
            set {
                this.datapublicacaodrminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaodrminSpecified {
            get {
                return this.datapublicacaodrminFieldSpecified;
            }
            set {
                this.datapublicacaodrminFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-dr-max", DataType="date", Order=15)]
        public System.DateTime datapublicacaodrmax {
            get {
                return this.datapublicacaodrmaxField;
            }
            set {
                this.datapublicacaodrmaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaodrmaxSpecified {
            get {
                return this.datapublicacaodrmaxFieldSpecified;
            }
            set {
                this.datapublicacaodrmaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("local-execucao", Order=16)]
        public localexecucaoType localexecucao {
            get {
                return this.localexecucaoField;
            }
            set {
                this.localexecucaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("anuncios-activos", Order=17)]
        public bool anunciosactivos {
            get {
                return this.anunciosactivosField;
            }
            set {
                this.anunciosactivosField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-fapType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idfapType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;

        private bool versaoinicialField;

        private bool versaoinicialFieldSpecified;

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
        [System.Xml.Serialization.XmlElementAttribute("versao-inicial", Order=1)]
        public bool versaoinicial {
            get {
                return this.versaoinicialField;
            }
            set {
                this.versaoinicialField = value;
                this.RaisePropertyChanged("versaoinicial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versaoinicialSpecified {
            get {
                return this.versaoinicialFieldSpecified;
            }
            set {
                this.versaoinicialFieldSpecified = value;
                this.RaisePropertyChanged("versaoinicialSpecified");
            }
        }

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pesquisa-procedimentosType", Namespace="http://base.gov.pt/base2ws/types")]
    public class pesquisaprocedimentosType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nifentidadeadjudicanteField;

        private string descricaoentidadeadjudicanteField;

        private string idtipoprocedimentoField;

        private bool ajustedirectosimplificadoField;

        private bool ajustedirectosimplificadoFieldSpecified;

        private bool contratacaoexcluidaField;

        private bool contratacaoexcluidaFieldSpecified;

        private string descricaoField;

        private string[] idstipocontratoField;

        private string idtiporegimecontratacaoField;

        private double precobaseminField;

        private bool precobaseminFieldSpecified;

        private double precobasemaxField;

        private bool precobasemaxFieldSpecified;

        private System.DateTime datadecisaocontratarminField;

        private bool datadecisaocontratarminFieldSpecified;

        private System.DateTime datadecisaocontratarmaxField;

        private bool datadecisaocontratarmaxFieldSpecified;

        private bool acordoquadroField;

        private bool acordoquadroFieldSpecified;

        private bool aoabrigoacordoquadroField;

        private bool aoabrigoacordoquadroFieldSpecified;

        private bool aoabrigoinstrumentoprocedimentalespecialField;

        private bool aoabrigoinstrumentoprocedimentalespecialFieldSpecified;

        private string idtipoetapaprocedimentoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicante", Order=0)]
        public string nifentidadeadjudicante {
            get {
                return this.nifentidadeadjudicanteField;
            }
            set {
                this.nifentidadeadjudicanteField = value;
                this.RaisePropertyChanged("nifentidadeadjudicante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("descricao-entidade-adjudicante", Order=1)]
        public string descricaoentidadeadjudicante {
            get {
                return this.descricaoentidadeadjudicanteField;
            }
            set {
                this.descricaoentidadeadjudicanteField = value;
                this.RaisePropertyChanged("descricaoentidadeadjudicante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order=2)]
        public string idtipoprocedimento {
            get {
                return this.idtipoprocedimentoField;
            }
            set {
                this.idtipoprocedimentoField = value;
                this.RaisePropertyChanged("idtipoprocedimento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ajuste-directo-simplificado", Order=3)]
        public bool ajustedirectosimplificado {
            get {
                return this.ajustedirectosimplificadoField;
            }
            set {
                this.ajustedirectosimplificadoField = value;
                this.RaisePropertyChanged("ajustedirectosimplificado");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ajustedirectosimplificadoSpecified {
            get {
                return this.ajustedirectosimplificadoFieldSpecified;
            }
            set {
                this.ajustedirectosimplificadoFieldSpecified = value;
                this.RaisePropertyChanged("ajustedirectosimplificadoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contratacao-excluida", Order=4)]
        public bool contratacaoexcluida {
            get {
                return this.contratacaoexcluidaField;
            }
            set {
                this.contratacaoexcluidaField = value;
                this.RaisePropertyChanged("contratacaoexcluida");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contratacaoexcluidaSpecified {
            get {
                return this.contratacaoexcluidaFieldSpecified;
            }
            set {
                this.contratacaoexcluidaFieldSpecified = value;
                this.RaisePropertyChanged("contratacaoexcluidaSpecified");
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
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order=6)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order=7)]
        public string idtiporegimecontratacao {
            get {
                return this.idtiporegimecontratacaoField;
            }
            set {
                this.idtiporegimecontratacaoField = value;
                this.RaisePropertyChanged("idtiporegimecontratacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preco-base-min", Order=8)]
        public double precobasemin {
            get {
                return this.precobaseminField;
            }
            set {
                this.precobaseminField = value;
                this.RaisePropertyChanged("precobasemin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobaseminSpecified {
            get {
                return this.precobaseminFieldSpecified;
            }
            set {
                this.precobaseminFieldSpecified = value;
                this.RaisePropertyChanged("precobaseminSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preco-base-max", Order=9)]
        public double precobasemax {
            get {
                return this.precobasemaxField;
            }
            set {
                this.precobasemaxField = value;
                this.RaisePropertyChanged("precobasemax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobasemaxSpecified {
            get {
                return this.precobasemaxFieldSpecified;
            }
            set {
                this.precobasemaxFieldSpecified = value;
                this.RaisePropertyChanged("precobasemaxSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-decisao-contratar-min", DataType="date", Order=10)]
        public System.DateTime datadecisaocontratarmin {
            get {
                return this.datadecisaocontratarminField;
            }
            set {
                this.datadecisaocontratarminField = value;
                this.RaisePropertyChanged("datadecisaocontratarmin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datadecisaocontratarminSpecified {
            get {
                return this.datadecisaocontratarminFieldSpecified;
            }
            set {
                this.datadecisaocontratarminFieldSpecified = value;
                this.RaisePropertyChanged("datadecisaocontratarminSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-decisao-contratar-max", DataType="date", Order=11)]
        public System.DateTime datadecisaocontratarmax {
            get {
                return this.datadecisaocontratarmaxField;
            }
            set {
                this.datadecisaocontratarmaxField = value;
                this.RaisePropertyChanged("datadecisaocontratarmax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datadecisaocontratarmaxSpecified {
            get {
                return this.datadecisaocontratarmaxFieldSpecified;
            }
            set {
                this.datadecisaocontratarmaxFieldSpecified = value;
                this.RaisePropertyChanged("datadecisaocontratarmaxSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("acordo-quadro", Order=12)]
        public bool acordoquadro {
            get {
                return this.acordoquadroField;
            }
            set {
                this.acordoquadroField = value;
                this.RaisePropertyChanged("acordoquadro");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acordoquadroSpecified {
            get {
                return this.acordoquadroFieldSpecified;
            }
            set {
                this.acordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("acordoquadroSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ao-abrigo-acordo-quadro", Order=13)]
        public bool aoabrigoacordoquadro {
            get {
                return this.aoabrigoacordoquadroField;
            }
            set {
                this.aoabrigoacordoquadroField = value;
                this.RaisePropertyChanged("aoabrigoacordoquadro");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aoabrigoacordoquadroSpecified {
            get {
                return this.aoabrigoacordoquadroFieldSpecified;
            }
            set {
                this.aoabrigoacordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("aoabrigoacordoquadroSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ao-abrigo-instrumento-procedimental-especial", Order=14)]
        public bool aoabrigoinstrumentoprocedimentalespecial {
            get {
                return this.aoabrigoinstrumentoprocedimentalespecialField;
            }
            set {
                this.aoabrigoinstrumentoprocedimentalespecialField = value;
                this.RaisePropertyChanged("aoabrigoinstrumentoprocedimentalespecial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aoabrigoinstrumentoprocedimentalespecialSpecified {
            get {
                return this.aoabrigoinstrumentoprocedimentalespecialFieldSpecified;
            }
            set {
                this.aoabrigoinstrumentoprocedimentalespecialFieldSpecified = value;
                this.RaisePropertyChanged("aoabrigoinstrumentoprocedimentalespecialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-etapa-procedimento", Order=15)]
        public string idtipoetapaprocedimento {
            get {
                return this.idtipoetapaprocedimentoField;
            }
            set {
                this.idtipoetapaprocedimentoField = value;
                this.RaisePropertyChanged("idtipoetapaprocedimento");
            }
        }
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="obter-id-procedimentoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class obteridprocedimentoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string numeroanuncioField;

        private System.DateTime datapublicacaodrField;

        private string nifentidadeadjudicanteField;

        private string idtipoanuncioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-anuncio", Order=0)]
        public string numeroanuncio {
            get {
                return this.numeroanuncioField;
            }
            set {
                this.numeroanuncioField = value;
                this.RaisePropertyChanged("numeroanuncio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-publicacao-dr", DataType="date", Order=1)]
        public System.DateTime datapublicacaodr {
            get {
                return this.datapublicacaodrField;
            }
            set {
                this.datapublicacaodrField = value;
                this.RaisePropertyChanged("datapublicacaodr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nif-entidade-adjudicante", Order=2)]
        public string nifentidadeadjudicante {
            get {
                return this.nifentidadeadjudicanteField;
            }
            set {
                this.nifentidadeadjudicanteField = value;
                this.RaisePropertyChanged("nifentidadeadjudicante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-anuncio", Order=3)]
        public string idtipoanuncio {
            get {
                return this.idtipoanuncioField;
            }
            set {
                this.idtipoanuncioField = value;
                this.RaisePropertyChanged("idtipoanuncio");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
