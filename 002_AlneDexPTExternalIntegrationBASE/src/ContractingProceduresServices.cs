namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    #region Contracts
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class procedimentoType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private long idprocedimentoField;

        private bool idprocedimentoFieldSpecified;

        private membroagrupamentoType[] entidadesadjudicantesField;

        private string idtipoprocedimentoField;

        private bool ajustedirectosimplificadoField;

        private bool ajustedirectosimplificadoFieldSpecified;

        private short numeroconvidadosField;

        private bool numeroconvidadosFieldSpecified;

        private string descricaoField;

        private string[] idstipocontratoField;

        private string naturezacontratoField;

        private string idtiporegimecontratacaoField;

        private double precobaseField;

        private bool precobaseFieldSpecified;

        private loteType[] lotesField;

        private cpvcontratoType[] cpvscontratoField;

        private System.DateTime datadecisaocontratarField;

        private bool fasenegociacaoField;

        private bool fasenegociacaoFieldSpecified;

        private bool leilaoelectronicoField;

        private bool leilaoelectronicoFieldSpecified;

        private bool acordoquadroField;

        private bool acordoquadroFieldSpecified;

        private bool aoabrigoacordoquadroField;

        private bool aoabrigoacordoquadroFieldSpecified;

        private long idprocedimentoacordoquadroField;

        private bool idprocedimentoacordoquadroFieldSpecified;

        private bool aoabrigoinstrumentoprocedimentalespecialField;

        private bool aoabrigoinstrumentoprocedimentalespecialFieldSpecified;

        private long idanuncioinstrumentoprocedimentalespecialField;

        private bool idanuncioinstrumentoprocedimentalespecialFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento", Order = 0)]
        public long idprocedimento
        {
            get
            {
                return this.idprocedimentoField;
            }
            set
            {
                this.idprocedimentoField = value;
                this.RaisePropertyChanged("idprocedimento");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idprocedimentoSpecified
        {
            get
            {
                return this.idprocedimentoFieldSpecified;
            }
            set
            {
                this.idprocedimentoFieldSpecified = value;
                this.RaisePropertyChanged("idprocedimentoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entidades-adjudicantes", Order = 1)]
        public membroagrupamentoType[] entidadesadjudicantes
        {
            get
            {
                return this.entidadesadjudicantesField;
            }
            set
            {
                this.entidadesadjudicantesField = value;
                this.RaisePropertyChanged("entidadesadjudicantes");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order = 2)]
        public string idtipoprocedimento
        {
            get
            {
                return this.idtipoprocedimentoField;
            }
            set
            {
                this.idtipoprocedimentoField = value;
                this.RaisePropertyChanged("idtipoprocedimento");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ajuste-directo-simplificado", Order = 3)]
        public bool ajustedirectosimplificado
        {
            get
            {
                return this.ajustedirectosimplificadoField;
            }
            set
            {
                this.ajustedirectosimplificadoField = value;
                this.RaisePropertyChanged("ajustedirectosimplificado");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ajustedirectosimplificadoSpecified
        {
            get
            {
                return this.ajustedirectosimplificadoFieldSpecified;
            }
            set
            {
                this.ajustedirectosimplificadoFieldSpecified = value;
                this.RaisePropertyChanged("ajustedirectosimplificadoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numero-convidados", Order = 4)]
        public short numeroconvidados
        {
            get
            {
                return this.numeroconvidadosField;
            }
            set
            {
                this.numeroconvidadosField = value;
                this.RaisePropertyChanged("numeroconvidados");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroconvidadosSpecified
        {
            get
            {
                return this.numeroconvidadosFieldSpecified;
            }
            set
            {
                this.numeroconvidadosFieldSpecified = value;
                this.RaisePropertyChanged("numeroconvidadosSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string descricao
        {
            get
            {
                return this.descricaoField;
            }
            set
            {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order = 6)]
        public string[] idstipocontrato
        {
            get
            {
                return this.idstipocontratoField;
            }
            set
            {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("natureza-contrato", Order = 7)]
        public string naturezacontrato
        {
            get
            {
                return this.naturezacontratoField;
            }
            set
            {
                this.naturezacontratoField = value;
                this.RaisePropertyChanged("naturezacontrato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order = 8)]
        public string idtiporegimecontratacao
        {
            get
            {
                return this.idtiporegimecontratacaoField;
            }
            set
            {
                this.idtiporegimecontratacaoField = value;
                this.RaisePropertyChanged("idtiporegimecontratacao");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preco-base", Order = 9)]
        public double precobase
        {
            get
            {
                return this.precobaseField;
            }
            set
            {
                this.precobaseField = value;
                this.RaisePropertyChanged("precobase");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precobaseSpecified
        {
            get
            {
                return this.precobaseFieldSpecified;
            }
            set
            {
                this.precobaseFieldSpecified = value;
                this.RaisePropertyChanged("precobaseSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lotes", Order = 10)]
        public loteType[] lotes
        {
            get
            {
                return this.lotesField;
            }
            set
            {
                this.lotesField = value;
                this.RaisePropertyChanged("lotes");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order = 11)]
        public cpvcontratoType[] cpvscontrato
        {
            get
            {
                return this.cpvscontratoField;
            }
            set
            {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-decisao-contratar", DataType = "date", Order = 12)]
        public System.DateTime datadecisaocontratar
        {
            get
            {
                return this.datadecisaocontratarField;
            }
            set
            {
                this.datadecisaocontratarField = value;
                this.RaisePropertyChanged("datadecisaocontratar");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fase-negociacao", Order = 13)]
        public bool fasenegociacao
        {
            get
            {
                return this.fasenegociacaoField;
            }
            set
            {
                this.fasenegociacaoField = value;
                this.RaisePropertyChanged("fasenegociacao");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fasenegociacaoSpecified
        {
            get
            {
                return this.fasenegociacaoFieldSpecified;
            }
            set
            {
                this.fasenegociacaoFieldSpecified = value;
                this.RaisePropertyChanged("fasenegociacaoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("leilao-electronico", Order = 14)]
        public bool leilaoelectronico
        {
            get
            {
                return this.leilaoelectronicoField;
            }
            set
            {
                this.leilaoelectronicoField = value;
                this.RaisePropertyChanged("leilaoelectronico");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leilaoelectronicoSpecified
        {
            get
            {
                return this.leilaoelectronicoFieldSpecified;
            }
            set
            {
                this.leilaoelectronicoFieldSpecified = value;
                this.RaisePropertyChanged("leilaoelectronicoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("acordo-quadro", Order = 15)]
        public bool acordoquadro
        {
            get
            {
                return this.acordoquadroField;
            }
            set
            {
                this.acordoquadroField = value;
                this.RaisePropertyChanged("acordoquadro");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acordoquadroSpecified
        {
            get
            {
                return this.acordoquadroFieldSpecified;
            }
            set
            {
                this.acordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("acordoquadroSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ao-abrigo-acordo-quadro", Order = 16)]
        public bool aoabrigoacordoquadro
        {
            get
            {
                return this.aoabrigoacordoquadroField;
            }
            set
            {
                this.aoabrigoacordoquadroField = value;
                this.RaisePropertyChanged("aoabrigoacordoquadro");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aoabrigoacordoquadroSpecified
        {
            get
            {
                return this.aoabrigoacordoquadroFieldSpecified;
            }
            set
            {
                this.aoabrigoacordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("aoabrigoacordoquadroSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-procedimento-acordo-quadro", Order = 17)]
        public long idprocedimentoacordoquadro
        {
            get
            {
                return this.idprocedimentoacordoquadroField;
            }
            set
            {
                this.idprocedimentoacordoquadroField = value;
                this.RaisePropertyChanged("idprocedimentoacordoquadro");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idprocedimentoacordoquadroSpecified
        {
            get
            {
                return this.idprocedimentoacordoquadroFieldSpecified;
            }
            set
            {
                this.idprocedimentoacordoquadroFieldSpecified = value;
                this.RaisePropertyChanged("idprocedimentoacordoquadroSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ao-abrigo-instrumento-procedimental-especial", Order = 18)]
        public bool aoabrigoinstrumentoprocedimentalespecial
        {
            get
            {
                return this.aoabrigoinstrumentoprocedimentalespecialField;
            }
            set
            {
                this.aoabrigoinstrumentoprocedimentalespecialField = value;
                this.RaisePropertyChanged("aoabrigoinstrumentoprocedimentalespecial");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aoabrigoinstrumentoprocedimentalespecialSpecified
        {
            get
            {
                return this.aoabrigoinstrumentoprocedimentalespecialFieldSpecified;
            }
            set
            {
                this.aoabrigoinstrumentoprocedimentalespecialFieldSpecified = value;
                this.RaisePropertyChanged("aoabrigoinstrumentoprocedimentalespecialSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-anuncio-instrumento-procedimental-especial", Order = 19)]
        public long idanuncioinstrumentoprocedimentalespecial
        {
            get
            {
                return this.idanuncioinstrumentoprocedimentalespecialField;
            }
            set
            {
                this.idanuncioinstrumentoprocedimentalespecialField = value;
                this.RaisePropertyChanged("idanuncioinstrumentoprocedimentalespecial");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idanuncioinstrumentoprocedimentalespecialSpecified
        {
            get
            {
                return this.idanuncioinstrumentoprocedimentalespecialFieldSpecified;
            }
            set
            {
                this.idanuncioinstrumentoprocedimentalespecialFieldSpecified = value;
                this.RaisePropertyChanged("idanuncioinstrumentoprocedimentalespecialSpecified");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "detalhe-contratoType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class detalhecontratoType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private contratoType contratoField;

        private long idbtdrcField;

        private bool idbtdrcFieldSpecified;

         private long[] idsmcsField;
       
         private long[] idsrsasField;

        private long idrecField;

        private bool idrecFieldSpecified;

        private long idrfoField;

        private bool idrfoFieldSpecified;

        private long idbtdrfoField;

        private bool idbtdrfoFieldSpecified;

        private string estadoField;

        private System.DateTime dataestadoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public contratoType contrato
        {
            get
            {
                return this.contratoField;
            }
            set
            {
                this.contratoField = value;
                this.RaisePropertyChanged("contrato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-btd-rc", Order = 1)]
        public long idbtdrc
        {
            get
            {
                return this.idbtdrcField;
            }
            set
            {
                this.idbtdrcField = value;
                this.RaisePropertyChanged("idbtdrc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idbtdrcSpecified
        {
            get
            {
                return this.idbtdrcFieldSpecified;
            }
            set
            {
                this.idbtdrcFieldSpecified = value;
                this.RaisePropertyChanged("idbtdrcSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-mcs", Order = 2)]
        public long[] idsmcs
        {
            get
            {
                return this.idsmcsField;
            }
            set
            {
                this.idsmcsField = value;
                this.RaisePropertyChanged("idsmcs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-rsas", Order = 3)]
        public long[] idsrsas
        {
            get
            {
                return this.idsrsasField;
            }
            set
            {
                this.idsrsasField = value;
                this.RaisePropertyChanged("idsrsas");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-rec", Order = 4)]
        public long idrec
        {
            get
            {
                return this.idrecField;
            }
            set
            {
                this.idrecField = value;
                this.RaisePropertyChanged("idrec");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idrecSpecified
        {
            get
            {
                return this.idrecFieldSpecified;
            }
            set
            {
                this.idrecFieldSpecified = value;
                this.RaisePropertyChanged("idrecSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-rfo", Order = 5)]
        public long idrfo
        {
            get
            {
                return this.idrfoField;
            }
            set
            {
                this.idrfoField = value;
                this.RaisePropertyChanged("idrfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idrfoSpecified
        {
            get
            {
                return this.idrfoFieldSpecified;
            }
            set
            {
                this.idrfoFieldSpecified = value;
                this.RaisePropertyChanged("idrfoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-btd-rfo", Order = 6)]
        public long idbtdrfo
        {
            get
            {
                return this.idbtdrfoField;
            }
            set
            {
                this.idbtdrfoField = value;
                this.RaisePropertyChanged("idbtdrfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idbtdrfoSpecified
        {
            get
            {
                return this.idbtdrfoFieldSpecified;
            }
            set
            {
                this.idbtdrfoFieldSpecified = value;
                this.RaisePropertyChanged("idbtdrfoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
                this.RaisePropertyChanged("estado");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-estado", DataType = "date", Order = 8)]
        public System.DateTime dataestado
        {
            get
            {
                return this.dataestadoField;
            }
            set
            {
                this.dataestadoField = value;
                this.RaisePropertyChanged("dataestado");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "detalhe-procedimentoType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class detalheprocedimentoType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private long idanuncioField;

        private bool idanuncioFieldSpecified;

        private long idbtdincmField;

        private bool idbtdincmFieldSpecified;

        private bool fecField;

        private bool facField;

        private bool fasField;

        private bool fapinicialField;

        private bool fapfinalField;

        private long[] idsfhasField;

        private long[] idscnccsField;

        private long[] idscontratosField;

        private string idtipoetapaprocedimentoField;

        private System.DateTime datacriacaoField;

        private System.DateTime datafimField;

        private bool datafimFieldSpecified;

        private string estadoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-anuncio", Order = 0)]
        public long idanuncio
        {
            get
            {
                return this.idanuncioField;
            }
            set
            {
                this.idanuncioField = value;
                this.RaisePropertyChanged("idanuncio");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idanuncioSpecified
        {
            get
            {
                return this.idanuncioFieldSpecified;
            }
            set
            {
                this.idanuncioFieldSpecified = value;
                this.RaisePropertyChanged("idanuncioSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-btd-incm", Order = 1)]
        public long idbtdincm
        {
            get
            {
                return this.idbtdincmField;
            }
            set
            {
                this.idbtdincmField = value;
                this.RaisePropertyChanged("idbtdincm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idbtdincmSpecified
        {
            get
            {
                return this.idbtdincmFieldSpecified;
            }
            set
            {
                this.idbtdincmFieldSpecified = value;
                this.RaisePropertyChanged("idbtdincmSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool fec
        {
            get
            {
                return this.fecField;
            }
            set
            {
                this.fecField = value;
                this.RaisePropertyChanged("fec");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool fac
        {
            get
            {
                return this.facField;
            }
            set
            {
                this.facField = value;
                this.RaisePropertyChanged("fac");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool fas
        {
            get
            {
                return this.fasField;
            }
            set
            {
                this.fasField = value;
                this.RaisePropertyChanged("fas");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fap-inicial", Order = 5)]
        public bool fapinicial
        {
            get
            {
                return this.fapinicialField;
            }
            set
            {
                this.fapinicialField = value;
                this.RaisePropertyChanged("fapinicial");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fap-final", Order = 6)]
        public bool fapfinal
        {
            get
            {
                return this.fapfinalField;
            }
            set
            {
                this.fapfinalField = value;
                this.RaisePropertyChanged("fapfinal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-fhas", Order = 7)]
        public long[] idsfhas
        {
            get
            {
                return this.idsfhasField;
            }
            set
            {
                this.idsfhasField = value;
                this.RaisePropertyChanged("idsfhas");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-cnccs", Order = 8)]
        public long[] idscnccs
        {
            get
            {
                return this.idscnccsField;
            }
            set
            {
                this.idscnccsField = value;
                this.RaisePropertyChanged("idscnccs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids-contratos", Order = 9)]
        public long[] idscontratos
        {
            get
            {
                return this.idscontratosField;
            }
            set
            {
                this.idscontratosField = value;
                this.RaisePropertyChanged("idscontratos");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-etapa-procedimento", Order = 10)]
        public string idtipoetapaprocedimento
        {
            get
            {
                return this.idtipoetapaprocedimentoField;
            }
            set
            {
                this.idtipoetapaprocedimentoField = value;
                this.RaisePropertyChanged("idtipoetapaprocedimento");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-criacao", DataType = "date", Order = 11)]
        public System.DateTime datacriacao
        {
            get
            {
                return this.datacriacaoField;
            }
            set
            {
                this.datacriacaoField = value;
                this.RaisePropertyChanged("datacriacao");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-fim", DataType = "date", Order = 12)]
        public System.DateTime datafim
        {
            get
            {
                return this.datafimField;
            }
            set
            {
                this.datafimField = value;
                this.RaisePropertyChanged("datafim");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datafimSpecified
        {
            get
            {
                return this.datafimFieldSpecified;
            }
            set
            {
                this.datafimFieldSpecified = value;
                this.RaisePropertyChanged("datafimSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
                this.RaisePropertyChanged("estado");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class documentoType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private long iddocumentoField;

        private string idtipodocumentoField;

        private string descricaoField;

        private string conteudoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-documento", Order = 0)]
        public long iddocumento
        {
            get
            {
                return this.iddocumentoField;
            }
            set
            {
                this.iddocumentoField = value;
                this.RaisePropertyChanged("iddocumento");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-documento", Order = 1)]
        public string idtipodocumento
        {
            get
            {
                return this.idtipodocumentoField;
            }
            set
            {
                this.idtipodocumentoField = value;
                this.RaisePropertyChanged("idtipodocumento");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string descricao
        {
            get
            {
                return this.descricaoField;
            }
            set
            {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string conteudo
        {
            get
            {
                return this.conteudoField;
            }
            set
            {
                this.conteudoField = value;
                this.RaisePropertyChanged("conteudo");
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
    #endregion
}
