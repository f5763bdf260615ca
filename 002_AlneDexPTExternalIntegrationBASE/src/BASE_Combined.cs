namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class contratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idprocedimentoField;
        
        private string[] idstipocontratoField;
        
        private string naturezacontratoField;
        
        private string[] ordemlotesField;
        
        private string designacaocontratoField;
        
        private string descricaoobjectoField;
        
        private adjudicatarioType[] adjudicatariosField;
        
        private double precocontratualField;
        
        private int prazoexecucaoField;
        
        private cpvcontratoType[] cpvscontratoField;
        
        private localexecucaoType[] locaisexecucaoField;
        
        private string idtipofundamentacaocontratacaoField;
        
        private string fundamentacaocontratacaoField;
        
        private string idtipofundamentacaoajustedirectoField;
        
        private string fundamentacaoajustedirectoField;
        
        private System.DateTime datadecisaoadjudicacaoField;
        
        private System.DateTime datacelebracaocontratoField;
        
        private contratodiplomaType contratodiplomaField;
        
        private string linkcontratoField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order=1)]
        public string[] idstipocontrato {
            get {
                return this.idstipocontratoField;
            }
            set {
                this.idstipocontratoField = value;
                this.RaisePropertyChanged("idstipocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("natureza-contrato", Order=2)]
        public string naturezacontrato {
            get {
                return this.naturezacontratoField;
            }
            set {
                this.naturezacontratoField = value;
                this.RaisePropertyChanged("naturezacontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ordem-lotes", Order=3)]
        public string[] ordemlotes {
            get {
                return this.ordemlotesField;
            }
            set {
                this.ordemlotesField = value;
                this.RaisePropertyChanged("ordemlotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("designacao-contrato", Order=4)]
        public string designacaocontrato {
            get {
                return this.designacaocontratoField;
            }
            set {
                this.designacaocontratoField = value;
                this.RaisePropertyChanged("designacaocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order=5)]
        public string descricaoobjecto {
            get {
                return this.descricaoobjectoField;
            }
            set {
                this.descricaoobjectoField = value;
                this.RaisePropertyChanged("descricaoobjecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adjudicatarios", Order=6)]
        public adjudicatarioType[] adjudicatarios {
            get {
                return this.adjudicatariosField;
            }
            set {
                this.adjudicatariosField = value;
                this.RaisePropertyChanged("adjudicatarios");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preco-contratual", Order=7)]
        public double precocontratual {
            get {
                return this.precocontratualField;
            }
            set {
                this.precocontratualField = value;
                this.RaisePropertyChanged("precocontratual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prazo-execucao", Order=8)]
        public int prazoexecucao {
            get {
                return this.prazoexecucaoField;
            }
            set {
                this.prazoexecucaoField = value;
                this.RaisePropertyChanged("prazoexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order=9)]
        public cpvcontratoType[] cpvscontrato {
            get {
                return this.cpvscontratoField;
            }
            set {
                this.cpvscontratoField = value;
                this.RaisePropertyChanged("cpvscontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locais-execucao", Order=10)]
        public localexecucaoType[] locaisexecucao {
            get {
                return this.locaisexecucaoField;
            }
            set {
                this.locaisexecucaoField = value;
                this.RaisePropertyChanged("locaisexecucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamentacao-contratacao", Order=11)]
        public string idtipofundamentacaocontratacao {
            get {
                return this.idtipofundamentacaocontratacaoField;
            }
            set {
                this.idtipofundamentacaocontratacaoField = value;
                this.RaisePropertyChanged("idtipofundamentacaocontratacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-contratacao", Order=12)]
        public string fundamentacaocontratacao {
            get {
                return this.fundamentacaocontratacaoField;
            }
            set {
                this.fundamentacaocontratacaoField = value;
                this.RaisePropertyChanged("fundamentacaocontratacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamentacao-ajuste-directo", Order=13)]
        public string idtipofundamentacaoajustedirecto {
            get {
                return this.idtipofundamentacaoajustedirectoField;
            }
            set {
                this.idtipofundamentacaoajustedirectoField = value;
                this.RaisePropertyChanged("idtipofundamentacaoajustedirecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fundamentacao-ajuste-directo", Order=14)]
        public string fundamentacaoajustedirecto {
            get {
                return this.fundamentacaoajustedirectoField;
            }
            set {
                this.fundamentacaoajustedirectoField = value;
                this.RaisePropertyChanged("fundamentacaoajustedirecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-decisao-adjudicacao", DataType="date", Order=15)]
        public System.DateTime datadecisaoadjudicacao {
            get {
                return this.datadecisaoadjudicacaoField;
            }
            set {
                this.datadecisaoadjudicacaoField = value;
                this.RaisePropertyChanged("datadecisaoadjudicacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato", DataType="date", Order=16)]
        public System.DateTime datacelebracaocontrato {
            get {
                return this.datacelebracaocontratoField;
            }
            set {
                this.datacelebracaocontratoField = value;
                this.RaisePropertyChanged("datacelebracaocontrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contrato-diploma", Order=17)]
        public contratodiplomaType contratodiploma {
            get {
                return this.contratodiplomaField;
            }
            set {
                this.contratodiplomaField = value;
                this.RaisePropertyChanged("contratodiploma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-contrato", Order=18)]
        public string linkcontrato {
            get {
                return this.linkcontratoField;
            }
            set {
                this.linkcontratoField = value;
                this.RaisePropertyChanged("linkcontrato");
            }
        }
        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class adjudicatarioType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool agrupamentoField;
        
        private entidadeType adjudicatarioField;
        
        private string idtipoagrupamentoField;
        
        private membroagrupamentoType[] membrosagrupamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool agrupamento {
            get {
                return this.agrupamentoField;
            }
            set {
                this.agrupamentoField = value;
                this.RaisePropertyChanged("agrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public entidadeType adjudicatario {
            get {
                return this.adjudicatarioField;
            }
            set {
                this.adjudicatarioField = value;
                this.RaisePropertyChanged("adjudicatario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-agrupamento", Order=2)]
        public string idtipoagrupamento {
            get {
                return this.idtipoagrupamentoField;
            }
            set {
                this.idtipoagrupamentoField = value;
                this.RaisePropertyChanged("idtipoagrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("membros-agrupamento", Order=3)]
        public membroagrupamentoType[] membrosagrupamento {
            get {
                return this.membrosagrupamentoField;
            }
            set {
                this.membrosagrupamentoField = value;
                this.RaisePropertyChanged("membrosagrupamento");
            }
        }
        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="membro-agrupamento", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class entidadeType : object {
        
        private string nifField;
        
        private string descricaoField;
        
        private string idpaisField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="nif")]
        public string nif {
            get {
                return this.nifField;
            }
            set {
                this.nifField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="descricao")]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-pais")]
        [System.Xml.Serialization.XmlElementAttribute("id-pais")]
        public string idpais {
            get {
                return this.idpaisField;
            }
            set {
                this.idpaisField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="entidades-adjudicantes", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class membroagrupamentoType : object {
        
        private entidadeType membroagrupamentoField;
        
        private bool principalField;

        private bool principalFieldSpecified;

        [System.Runtime.Serialization.DataMemberAttribute(Name="membro-agrupamento", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("membro-agrupamento")]
        public entidadeType membroagrupamento {
            get {
                return this.membroagrupamentoField;
            }
            set {
                this.membroagrupamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="principal", Order=1)]
        public bool principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool principalSpecified {
            get {
                return this.principalFieldSpecified;
            }
            set {
                this.principalFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="cpv-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="cpv-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class cpvcontratoType : object {
        
        private bool objectoprincipalField;
        
        private string vocabularioprincipalField;
        
        private string vocabulariosuplementarField;
        
        private int quantidadeField;

        private bool quantidadeFieldSpecified;

        private double valorbaseField;

        private bool valorbaseFieldSpecified;

        [System.Runtime.Serialization.DataMemberAttribute(Name="objecto-principal", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("objecto-principal")]
        public bool objectoprincipal {
            get {
                return this.objectoprincipalField;
            }
            set {
                this.objectoprincipalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="vocabulario-principal", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal")]
        public string vocabularioprincipal {
            get {
                return this.vocabularioprincipalField;
            }
            set {
                this.vocabularioprincipalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="vocabulario-suplementar", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("vocabulario-suplementar")]
        public string vocabulariosuplementar {
            get {
                return this.vocabulariosuplementarField;
            }
            set {
                this.vocabulariosuplementarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="quantidade", Order=3)]
        public int quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantidadeSpecified {
            get {
                return this.quantidadeFieldSpecified;
            }
            set {
                this.quantidadeFieldSpecified = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="valor-base", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("valor-base")]
        public double valorbase {
            get {
                return this.valorbaseField;
            }
            set {
                this.valorbaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorbaseSpecified {
            get {
                return this.valorbaseFieldSpecified;
            }
            set {
                this.valorbaseFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="locais-execucao", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
    public class localexecucaoType : object {
        
        private string idpaisField;
        
        private string iddistritoField;
        
        private string idconcelhoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-pais", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("id-pais")]
        public string idpais {
            get {
                return this.idpaisField;
            }
            set {
                this.idpaisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-distrito", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("id-distrito")]
        public string iddistrito {
            get {
                return this.iddistritoField;
            }
            set {
                this.iddistritoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id-concelho", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("id-concelho")]
        public string idconcelho {
            get {
                return this.idconcelhoField;
            }
            set {
                this.idconcelhoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contrato-diplomaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class contratodiplomaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string numerodiplomaField;
        
        private System.DateTime datadiplomaField;

        private bool datadiplomaFieldSpecified;

        private bool despachoField;
        
        private string numerodrField;
        
        private System.DateTime dataduplicacaodrField;

        private bool dataduplicacaodrFieldSpecified;

        private string seriedrField;
        
        [System.Xml.Serialization.XmlElementAttribute("numero-diploma", Order=0)]
        public string numerodiploma {
            get {
                return this.numerodiplomaField;
            }
            set {
                this.numerodiplomaField = value;
                this.RaisePropertyChanged("numerodiploma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-diploma", DataType="date", Order=1)]
        public System.DateTime datadiploma {
            get {
                return this.datadiplomaField;
            }
            set {
                this.datadiplomaField = value;
                this.RaisePropertyChanged("datadiploma");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datadiplomaSpecified {
            get {
                return this.datadiplomaFieldSpecified;
            }
            set {
                this.datadiplomaFieldSpecified = value;
                this.RaisePropertyChanged("datadiplomaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool despacho {
            get {
                return this.despachoField;
            }
            set {
                this.despachoField = value;
                this.RaisePropertyChanged("despacho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("numero-dr", Order=3)]
        public string numerodr {
            get {
                return this.numerodrField;
            }
            set {
                this.numerodrField = value;
                this.RaisePropertyChanged("numerodr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-duplicacao-dr", DataType="date", Order=4)]
        public System.DateTime dataduplicacaodr {
            get {
                return this.dataduplicacaodrField;
            }
            set {
                this.dataduplicacaodrField = value;
                this.RaisePropertyChanged("dataduplicacaodr");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataduplicacaodrSpecified {
            get {
                return this.dataduplicacaodrFieldSpecified;
            }
            set {
                this.dataduplicacaodrFieldSpecified = value;
                this.RaisePropertyChanged("dataduplicacaodrSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("serie-dr", Order=5)]
        public string seriedr {
            get {
                return this.seriedrField;
            }
            set {
                this.seriedrField = value;
                this.RaisePropertyChanged("seriedr");
            }
        }
        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="consignacao-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class consignacaoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dataField;
        
        private string descricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
        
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
        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="suspensao-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class suspensaoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtiposuspensaoobraField;
        
        private System.DateTime datainiciosuspensaoField;

        private bool datainiciosuspensaoFieldSpecified;

        private System.DateTime datafimsuspensaoField;

        private bool datafimsuspensaoFieldSpecified;

        private int duracaosuspensaoField;

        private bool duracaosuspensaoFieldSpecified;

        private string informacaosobresuspensaoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-suspensao-obra", Order=0)]
        public string idtiposuspensaoobra {
            get {
                return this.idtiposuspensaoobraField;
            }
            set {
                this.idtiposuspensaoobraField = value;
                this.RaisePropertyChanged("idtiposuspensaoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-inicio-suspensao", DataType="date", Order=1)]
        public System.DateTime datainiciosuspensao {
            get {
                return this.datainiciosuspensaoField;
            }
            set {
                this.datainiciosuspensaoField = value;
                this.RaisePropertyChanged("datainiciosuspensao");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datainiciosuspensaoSpecified {
            get {
                return this.datainiciosuspensaoFieldSpecified;
            }
            set {
                this.datainiciosuspensaoFieldSpecified = value;
                this.RaisePropertyChanged("datainiciosuspensaoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-fim-suspensao", DataType="date", Order=2)]
        public System.DateTime datafimsuspensao {
            get {
                return this.datafimsuspensaoField;
            }
            set {
                this.datafimsuspensaoField = value;
                this.RaisePropertyChanged("datafimsuspensao");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datafimsuspensaoSpecified {
            get {
                return this.datafimsuspensaoFieldSpecified;
            }
            set {
                this.datafimsuspensaoFieldSpecified = value;
                this.RaisePropertyChanged("datafimsuspensaoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("duracao-suspensao", Order=3)]
        public int duracaosuspensao {
            get {
                return this.duracaosuspensaoField;
            }
            set {
                this.duracaosuspensaoField = value;
                this.RaisePropertyChanged("duracaosuspensao");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool duracaosuspensaoSpecified {
            get {
                return this.duracaosuspensaoFieldSpecified;
            }
            set {
                this.duracaosuspensaoFieldSpecified = value;
                this.RaisePropertyChanged("duracaosuspensaoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-suspensao", Order=4)]
        public string informacaosobresuspensao {
            get {
                return this.informacaosobresuspensaoField;
            }
            set {
                this.informacaosobresuspensaoField = value;
                this.RaisePropertyChanged("informacaosobresuspensao");
            }
        }
        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="alteracao-prazo-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class alteracaoprazoobraType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtipoalteracaoprazoobraField;
        
        private int duracaoalteracaoprazoField;
        
        private string informacaosobrealteracaoprazoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-alteracao-prazo-obra", Order=0)]
        public string idtipoalteracaoprazoobra {
            get {
                return this.idtipoalteracaoprazoobraField;
            }
            set {
                this.idtipoalteracaoprazoobraField = value;
                this.RaisePropertyChanged("idtipoalteracaoprazoobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("duracao-alteracao-prazo", Order=1)]
        public int duracaoalteracaoprazo {
            get {
                return this.duracaoalteracaoprazoField;
            }
            set {
                this.duracaoalteracaoprazoField = value;
                this.RaisePropertyChanged("duracaoalteracaoprazo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-alteracao-prazo", Order=2)]
        public string informacaosobrealteracaoprazo {
            get {
                return this.informacaosobrealteracaoprazoField;
            }
            set {
                this.informacaosobrealteracaoprazoField = value;
                this.RaisePropertyChanged("informacaosobrealteracaoprazo");
            }
        }
        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
