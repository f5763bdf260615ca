namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idcontratoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idcontratoField;
        
        private relatoriocontratoType relatoriocontratoField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("relatorio-contrato", Order=1)]
        public relatoriocontratoType relatoriocontrato {
            get {
                return this.relatoriocontratoField;
            }
            set {
                this.relatoriocontratoField = value;
                this.RaisePropertyChanged("relatoriocontrato");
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
