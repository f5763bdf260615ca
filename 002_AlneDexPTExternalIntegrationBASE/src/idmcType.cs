namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="id-mcType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idmcType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idmcField;
        
        private modificacaocontratualType modificacaocontratualField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id-mc", Order=0)]
        public long idmc {
            get {
                return this.idmcField;
            }
            set {
                this.idmcField = value;
                this.RaisePropertyChanged("idmc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("modificacao-contratual", Order=1)]
        public modificacaocontratualType modificacaocontratual {
            get {
                return this.modificacaocontratualField;
            }
            set {
                this.modificacaocontratualField = value;
                this.RaisePropertyChanged("modificacaocontratual");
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
