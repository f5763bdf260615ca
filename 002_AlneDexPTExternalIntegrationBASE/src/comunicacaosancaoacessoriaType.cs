namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-sancao-acessoriaType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class comunicacaosancaoacessoriaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType entidadesancionadaField;
        
        private string idtiposancaoacessoriaField;
        
        private string descricaodetalhadaField;
        
        private System.DateTime dataaplicacaoField;
        
        private System.DateTime datainicioinabilidadeField;
        
        private int duracaoinabilidadeField;
        
        private string linksancaoacessoriaField;
        
        [System.Xml.Serialization.XmlElementAttribute("entidade-sancionada", Order=0)]
        public entidadeType entidadesancionada {
            get {
                return this.entidadesancionadaField;
            }
            set {
                this.entidadesancionadaField = value;
                this.RaisePropertyChanged("entidadesancionada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-sancao-acessoria", Order=1)]
        public string idtiposancaoacessoria {
            get {
                return this.idtiposancaoacessoriaField;
            }
            set {
                this.idtiposancaoacessoriaField = value;
                this.RaisePropertyChanged("idtiposancaoacessoria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order=2)]
        public string descricaodetalhada {
            get {
                return this.descricaodetalhadaField;
            }
            set {
                this.descricaodetalhadaField = value;
                this.RaisePropertyChanged("descricaodetalhada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-aplicacao", DataType="date", Order=3)]
        public System.DateTime dataaplicacao {
            get {
                return this.dataaplicacaoField;
            }
            set {
                this.dataaplicacaoField = value;
                this.RaisePropertyChanged("dataaplicacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("data-inicio-inabilidade", DataType="date", Order=4)]
        public System.DateTime datainicioinabilidade {
            get {
                return this.datainicioinabilidadeField;
            }
            set {
                this.datainicioinabilidadeField = value;
                this.RaisePropertyChanged("datainicioinabilidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("duracao-inabilidade", Order=5)]
        public int duracaoinabilidade {
            get {
                return this.duracaoinabilidadeField;
            }
            set {
                this.duracaoinabilidadeField = value;
                this.RaisePropertyChanged("duracaoinabilidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("link-sancao-acessoria", Order=6)]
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
}
