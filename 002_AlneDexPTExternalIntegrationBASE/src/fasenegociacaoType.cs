namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="fase-negociacaoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fasenegociacaoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private dadoscomplementarespropostafinalType[] dadoscomplementarespropostasfinaisField;
        
        private string informacaosobrefasenegociacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dados-complementares-propostas-finais", Order=0)]
        public dadoscomplementarespropostafinalType[] dadoscomplementarespropostasfinais {
            get {
                return this.dadoscomplementarespropostasfinaisField;
            }
            set {
                this.dadoscomplementarespropostasfinaisField = value;
                this.RaisePropertyChanged("dadoscomplementarespropostasfinais");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-fase-negociacao", Order=1)]
        public string informacaosobrefasenegociacao {
            get {
                return this.informacaosobrefasenegociacaoField;
            }
            set {
                this.informacaosobrefasenegociacaoField = value;
                this.RaisePropertyChanged("informacaosobrefasenegociacao");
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
