namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pedido-alteracao-dadosType", Namespace="http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class pedidoalteracaodadosType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idtipodocumentoField;
        
        private long idblocodadosField;
        
        private string idtipopedidoalteracaoField;
        
        private string idtipofundamentoalteracaoField;
        
        private string informacaoadicionalField;
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-documento", Order=0)]
        public string idtipodocumento {
            get {
                return this.idtipodocumentoField;
            }
            set {
                this.idtipodocumentoField = value;
                this.RaisePropertyChanged("idtipodocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-bloco-dados", Order=1)]
        public long idblocodados {
            get {
                return this.idblocodadosField;
            }
            set {
                this.idblocodadosField = value;
                this.RaisePropertyChanged("idblocodados");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-pedido-alteracao", Order=2)]
        public string idtipopedidoalteracao {
            get {
                return this.idtipopedidoalteracaoField;
            }
            set {
                this.idtipopedidoalteracaoField = value;
                this.RaisePropertyChanged("idtipopedidoalteracao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamento-alteracao", Order=3)]
        public string idtipofundamentoalteracao {
            get {
                return this.idtipofundamentoalteracaoField;
            }
            set {
                this.idtipofundamentoalteracaoField = value;
                this.RaisePropertyChanged("idtipofundamentoalteracao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("informacao-adicional", Order=4)]
        public string informacaoadicional {
            get {
                return this.informacaoadicionalField;
            }
            set {
                this.informacaoadicionalField = value;
                this.RaisePropertyChanged("informacaoadicional");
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
