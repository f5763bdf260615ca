namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="membro-agrupamento-valorType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class membroagrupamentovalorType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private membroagrupamentoType membroagrupamentoField;
        
        private double valorpropostaField;
        
        [System.Xml.Serialization.XmlElementAttribute("membro-agrupamento", Order=0)]
        public membroagrupamentoType membroagrupamento {
            get {
                return this.membroagrupamentoField;
            }
            set {
                this.membroagrupamentoField = value;
                this.RaisePropertyChanged("membroagrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("valor-proposta", Order=1)]
        public double valorproposta {
            get {
                return this.valorpropostaField;
            }
            set {
                this.valorpropostaField = value;
                this.RaisePropertyChanged("valorproposta");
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
