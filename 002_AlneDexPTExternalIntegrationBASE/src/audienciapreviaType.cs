namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="audiencia-previaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class audienciapreviaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private entidadeType entidadeField;
        
        private System.DateTime dataaudienciaField;
        
        private bool dataaudienciaFieldSpecified;
        
        private string informacaosobreaudienciaField;
        
        private string motivoaudienciaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public entidadeType entidade {
            get {
                return this.entidadeField;
            }
            set {
                this.entidadeField = value;
                this.RaisePropertyChanged("entidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data-audiencia", DataType="date", Order=1)]
        public System.DateTime dataaudiencia {
            get {
                return this.dataaudienciaField;
            }
            set {
                this.dataaudienciaField = value;
                this.RaisePropertyChanged("dataaudiencia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataaudienciaSpecified {
            get {
                return this.dataaudienciaFieldSpecified;
            }
            set {
                this.dataaudienciaFieldSpecified = value;
                this.RaisePropertyChanged("dataaudienciaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("informacao-sobre-audiencia", Order=2)]
        public string informacaosobreaudiencia {
            get {
                return this.informacaosobreaudienciaField;
            }
            set {
                this.informacaosobreaudienciaField = value;
                this.RaisePropertyChanged("informacaosobreaudiencia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("motivo-audiencia", Order=3)]
        public string motivoaudiencia {
            get {
                return this.motivoaudienciaField;
            }
            set {
                this.motivoaudienciaField = value;
                this.RaisePropertyChanged("motivoaudiencia");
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
