namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="comunicacao-incumprimento-plataformaType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class comunicacaoincumprimentoplataformaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idplataformaField;
        
        private string idtipoincumprimentoField;
        
        private string descricaodetalhadaField;
        
        private string linkincumprimentoField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-plataforma", Order=0)]
        public long idplataforma {
            get {
                return this.idplataformaField;
            }
            set {
                this.idplataformaField = value;
                this.RaisePropertyChanged("idplataforma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-incumprimento", Order=1)]
        public string idtipoincumprimento {
            get {
                return this.idtipoincumprimentoField;
            }
            set {
                this.idtipoincumprimentoField = value;
                this.RaisePropertyChanged("idtipoincumprimento");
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
        
        [System.Xml.Serialization.XmlElementAttribute("link-incumprimento", Order=3)]
        public string linkincumprimento {
            get {
                return this.linkincumprimentoField;
            }
            set {
                this.linkincumprimentoField = value;
                this.RaisePropertyChanged("linkincumprimento");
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
