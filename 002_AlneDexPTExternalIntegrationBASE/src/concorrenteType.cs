namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class concorrenteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool agrupamentoField;
        
        private entidadeType concorrenteField;
        
        private string idtipoagrupamentoField;
        
        private membroagrupamentovalorType[] valoresmembroagrupamentoField;
        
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
        public entidadeType concorrente {
            get {
                return this.concorrenteField;
            }
            set {
                this.concorrenteField = value;
                this.RaisePropertyChanged("concorrente");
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
        
        [System.Xml.Serialization.XmlElementAttribute("valores-membro-agrupamento", Order=3)]
        public membroagrupamentovalorType[] valoresmembroagrupamento {
            get {
                return this.valoresmembroagrupamentoField;
            }
            set {
                this.valoresmembroagrupamentoField = value;
                this.RaisePropertyChanged("valoresmembroagrupamento");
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
