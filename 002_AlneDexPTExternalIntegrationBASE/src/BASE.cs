namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-rfoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idrfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idrfoField;
        
        private relatoriofinalobraType relatoriofinalobraField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-rfo", Order=0)]
        public long idrfo {
            get {
                return this.idrfoField;
            }
            set {
                this.idrfoField = value;
                this.RaisePropertyChanged("idrfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatorio-final-obra", Order=1)]
        public relatoriofinalobraType relatoriofinalobra {
            get {
                return this.relatoriofinalobraField;
            }
            set {
                this.relatoriofinalobraField = value;
                this.RaisePropertyChanged("relatoriofinalobra");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="relatorio-final-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatoriofinalobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcontratoField;
        
        private bool idcontratoFieldSpecified;
        
        private contratoType contratoinicialField;
        
        private double precototalefectivoField;
        
        private System.DateTime dataaprovacaoplanosegurancasaudeField;
        
        private bool dataaprovacaoplanosegurancasaudeFieldSpecified;
        
        private consignacaoobraType[] consignacoesobraField;
        
        private System.DateTime datarecepcaoprovisoriaField;
        
        private System.DateTime datacontafinalempreitadaField;
        
        private bool datacontafinalempreitadaFieldSpecified;
        
        private string apreciacaosobredesenvolvimentoobraField;
        
        private suspensaoobraType[] suspensoesobraField;
        
        private alteracaoprazoobraType[] alteracoesprazoobraField;
        
        private alteracaocustoobraType[] alteracoescustoobraField;
        
        private subempreitadasType subempreitadasField;
        
        private acidentestrabalhoType acidentestrabalhoField;
        
        private string causasalteracoesprazoField;
        
        private string causasalteracoesvalorField;
        
        private string infomacaosobretrabalhossuprimentoField;
        
        private string infomacaosobrecondicionantesobraField;
        
        private string infomacaosobredesenvolvimentoobraField;
        
        private fimcontratoType fimcontratoField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("preco-total-efectivo", Order=2)]
        public double precototalefectivo {
            get {
                return this.precototalefectivoField;
            }
            set {
                this.precototalefectivoField = value;
                this.RaisePropertyChanged("precototalefectivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-aprovacao-plano-seguranca-saude", DataType="date", Order=3)]
        public System.DateTime dataaprovacaoplanosegurancasaude {
            get {
                return this.dataaprovacaoplanosegurancasaudeField;
            }
            set {
                this.dataaprovacaoplanosegurancasaudeField = value;
                this.RaisePropertyChanged("dataaprovacaoplanosegurancasaude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataaprovacaoplanosegurancasaudeSpecified {
            get {
                return this.dataaprovacaoplanosegurancasaudeFieldSpecified;
            }
            set {
                this.dataaprovacaoplanosegurancasaudeFieldSpecified = value;
                this.RaisePropertyChanged("dataaprovacaoplanosegurancasaudeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("consignacoes-obra", Order=4)]
        public consignacaoobraType[] consignacoesobra {
            get {
                return this.consignacoesobraField;
            }
            set {
                this.consignacoesobraField = value;
                this.RaisePropertyChanged("consignacoesobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-recepcao-provisoria", DataType="date", Order=5)]
        public System.DateTime datarecepcaoprovisoria {
            get {
                return this.datarecepcaoprovisoriaField;
            }
            set {
                this.datarecepcaoprovisoriaField = value;
                this.RaisePropertyChanged("datarecepcaoprovisoria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-conta-final-empreitada", DataType="date", Order=6)]
        public System.DateTime datacontafinalempreitada {
            get {
                return this.datacontafinalempreitadaField;
            }
            set {
                this.datacontafinalempreitadaField = value;
                this.RaisePropertyChanged("datacontafinalempreitada");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datacontafinalempreitadaSpecified {
            get {
                return this.datacontafinalempreitadaFieldSpecified;
            }
            set {
                this.datacontafinalempreitadaFieldSpecified = value;
                this.RaisePropertyChanged("datacontafinalempreitadaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("apreciacao-sobre-desenvolvimento-obra", Order=7)]
        public string apreciacaosobredesenvolvimentoobra {
            get {
                return this.apreciacaosobredesenvolvimentoobraField;
            }
            set {
                this.apreciacaosobredesenvolvimentoobraField = value;
                this.RaisePropertyChanged("apreciacaosobredesenvolvimentoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("suspensoes-obra", Order=8)]
        public suspensaoobraType[] suspensoesobra {
            get {
                return this.suspensoesobraField;
            }
            set {
                this.suspensoesobraField = value;
                this.RaisePropertyChanged("suspensoesobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alteracoes-prazo-obra", Order=9)]
        public alteracaoprazoobraType[] alteracoesprazoobra {
            get {
                return this.alteracoesprazoobraField;
            }
            set {
                this.alteracoesprazoobraField = value;
                this.RaisePropertyChanged("alteracoesprazoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alteracoes-custo-obra", Order=10)]
        public alteracaocustoobraType[] alteracoescustoobra {
            get {
                return this.alteracoescustoobraField;
            }
            set {
                this.alteracoescustoobraField = value;
                this.RaisePropertyChanged("alteracoescustoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sub-empreitadas", Order=11)]
        public subempreitadasType subempreitadas {
            get {
                return this.subempreitadasField;
            }
            set {
                this.subempreitadasField = value;
                this.RaisePropertyChanged("subempreitadas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("acidentes-trabalho", Order=12)]
        public acidentestrabalhoType acidentestrabalho {
            get {
                return this.acidentestrabalhoField;
            }
            set {
                this.acidentestrabalhoField = value;
                this.RaisePropertyChanged("acidentestrabalho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("causas-alteracoes-prazo", Order=13)]
        public string causasalteracoesprazo {
            get {
                return this.causasalteracoesprazoField;
            }
            set {
                this.causasalteracoesprazoField = value;
                this.RaisePropertyChanged("causasalteracoesprazo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("causas-alteracoes-valor", Order=14)]
        public string causasalteracoesvalor {
            get {
                return this.causasalteracoesvalorField;
            }
            set {
                this.causasalteracoesvalorField = value;
                this.RaisePropertyChanged("causasalteracoesvalor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infomacao-sobre-trabalhos-suprimento", Order=15)]
        public string infomacaosobretrabalhossuprimento {
            get {
                return this.infomacaosobretrabalhossuprimentoField;
            }
            set {
                this.infomacaosobretrabalhossuprimentoField = value;
                this.RaisePropertyChanged("infomacaosobretrabalhossuprimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infomacao-sobre-condicionantes-obra", Order=16)]
        public string infomacaosobrecondicionantesobra {
            get {
                return this.infomacaosobrecondicionantesobraField;
            }
            set {
                this.infomacaosobrecondicionantesobraField = value;
                this.RaisePropertyChanged("infomacaosobrecondicionantesobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infomacao-sobre-desenvolvimento-obra", Order=17)]
        public string infomacaosobredesenvolvimentoobra {
            get {
                return this.infomacaosobredesenvolvimentoobraField;
            }
            set {
                this.infomacaosobredesenvolvimentoobraField = value;
                this.RaisePropertyChanged("infomacaosobredesenvolvimentoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fim-contrato", Order=18)]
        public fimcontratoType fimcontrato {
            get {
                return this.fimcontratoField;
            }
            set {
                this.fimcontratoField = value;
                this.RaisePropertyChanged("fimcontrato");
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

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="subscricoes", Namespace="http://base.gov.pt/base2ws/types")]
    public class subscricaoType : object {
        
        private string idtipodocumentoField;
        
        private string idtipocanalcomunicacaoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-tipo-documento")]
        public string idtipodocumento {
            get {
                return this.idtipodocumentoField;
            }
            set {
                this.idtipodocumentoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="id-tipo-canal-comunicacao")]
        public string idtipocanalcomunicacao {
            get {
                return this.idtipocanalcomunicacaoField;
            }
            set {
                this.idtipocanalcomunicacaoField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="anuncio", Namespace="http://base.gov.pt/base2ws/types")]
    public class anuncioType : object {
        
        private long idanuncioField;
        
        private string idtipoanuncioField;
        
        private string idtipomodeloanuncioField;
        
        private membroagrupamentoType entidadesadjudicantesField;
        
        private string designacaocontratoField;
        
        private string descricaoobjectoField;
        
        private string idstipocontratoField;
        
        private string naturezacontratoField;
        
        private cpvcontratoType cpvscontratoField;
        
        private loteType lotesField;
        
        private double precobaseField;

        private bool precobaseFieldSpecified;

        private int prazoexecucaoField;
        
        private localexecucaoType locaisexecucaoField;
        
        private string numeroanuncioField;
        
        private System.DateTime dataenviodrField;
        
        private string numerodrField;
        
        private string seriedrField;
        
        private System.DateTime datapublicacaodrField;
        
        private System.DateTime dataenviojoueField;

        private bool dataenviojoueFieldSpecified;

        private string numerojoueField;
        
        private string seriejoueField;
        
        private System.DateTime datapublicacaojoueField;

        private bool datapublicacaojoueFieldSpecified;

        private string xmlanexosField;
        
        private string linkanuncioField;
        
        private bool acordoquadroField;
        
        private bool activoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-anuncio", Order=0)]
        public long idanuncio {
            get {
                return this.idanuncioField;
            }
            set {
                this.idanuncioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-tipo-anuncio", Order=1)]
        public string idtipoanuncio {
            get {
                return this.idtipoanuncioField;
            }
            set {
                this.idtipoanuncioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-tipo-modelo-anuncio", Order=2)]
        public string idtipomodeloanuncio {
            get {
                return this.idtipomodeloanuncioField;
            }
            set {
                this.idtipomodeloanuncioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="entidades-adjudicantes", Order=3)]
        public membroagrupamentoType entidadesadjudicantes {
            get {
                return this.entidadesadjudicantesField;
            }
            set {
                this.entidadesadjudicantesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="designacao-contrato", Order=4)]
        public string designacaocontrato {
            get {
                return this.designacaocontratoField;
            }
            set {
                this.designacaocontratoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="descricao-objecto", Order=5)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ids-tipo-contrato", Order=6)]
        public string idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="natureza-contrato", Order=7)]
        public string naturezacontrato {
            get {
                return this.naturezacontratoField;
            }
            set {
                this.naturezacontratoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="cpvs-contrato", Order=8)]
        public cpvcontratoType cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="lotes", Order=9)]
        public loteType lotes {
            get {
                return this.lotesField;
            }
            set {
                this.lotesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="preco-base", Order=10)]
        public double precobase {
            get {
                return this.precobaseField;
            }
            set {
                this.precobaseField = value;
            }
        }

        public bool precobaseSpecified {
            get {
                return this.precobaseFieldSpecified;
            }
            set {
                this.precobaseFieldSpecified = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="prazo-execucao", Order=11)]
        public int prazoexecucao {
            get {
                return this.prazoexecucaoField;
            }
            set {
                this.prazoexecucaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="locais-execucao", Order=12)]
        public localexecucaoType locaisexecucao {
            get {
                return this.locaisexecucaoField;
            }
            set {
                this.locaisexecucaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="numero-anuncio", Order=13)]
        public string numeroanuncio {
            get {
                return this.numeroanuncioField;
            }
            set {
                this.numeroanuncioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="data-envio-dr", Order=14)]
        public System.DateTime dataenviodr {
            get {
                return this.dataenviodrField;
            }
            set {
                this.dataenviodrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="numero-dr", Order=15)]
        public string numerodr {
            get {
                return this.numerodrField;
            }
            set {
                this.numerodrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="serie-dr", Order=16)]
        public string seriedr {
            get {
                return this.seriedrField;
            }
            set {
                this.seriedrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="data-publicacao-dr", Order=17)]
        public System.DateTime datapublicacaodr {
            get {
                return this.datapublicacaodrField;
            }
            set {
                this.datapublicacaodrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="data-envio-joue", Order=18)]
        public System.DateTime dataenviojoue {
            get {
                return this.dataenviojoueField;
            }
            set {
                this.dataenviojoueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataenviojoueSpecified {
            get {
                return this.dataenviojoueFieldSpecified;
            }
            set {
                this.dataenviojoueFieldSpecified = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="numero-joue", Order=19)]
        public string numerojoue {
            get {
                return this.numerojoueField;
            }
            set {
                this.numerojoueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="serie-joue", Order=20)]
        public string seriejoue {
            get {
                return this.seriejoueField;
            }
            set {
                this.seriejoueField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="data-publicacao-joue", Order=21)]
        public System.DateTime datapublicacaojoue {
            get {
                return this.datapublicacaojoueField;
            }
            set {
                this.datapublicacaojoueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datapublicacaojoueSpecified {
            get {
                return this.datapublicacaojoueFieldSpecified;
            }
            set {
                this.datapublicacaojoueFieldSpecified = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="xml-anexos", Order=22)]
        public string xmlanexos {
            get {
                return this.xmlanexosField;
            }
            set {
                this.xmlanexosField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="link-anuncio", Order=23)]
        public string linkanuncio {
            get {
                return this.linkanuncioField;
            }
            set {
                this.linkanuncioField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="activo", Order=24)]
        public bool activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="acordo-quadro")]
        public bool acordoquadro {
            get {
                return this.acordoquadroField;
            }
            set {
                this.acordoquadroField = value;
            }
        }
    }
}
