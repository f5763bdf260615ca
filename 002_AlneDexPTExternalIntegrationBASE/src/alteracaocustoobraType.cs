using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="alteracao-custo-obraType", Namespace="http://base.gov.pt/base2ws/types")]
    public class alteracaocustoobraType : object, INotifyPropertyChanged
    {
        private string idtipoalteracaocustoobraField;
        private double valoralteracaocustoField;
        private string informacaosobrealteracaocustoField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("id-tipo-alteracao-custo-obra", Order=0)]
        public string idtipoalteracaocustoobra
        {
            get
            {
                return this.idtipoalteracaocustoobraField;
            }
            set
            {
                this.idtipoalteracaocustoobraField = value;
                this.RaisePropertyChanged("idtipoalteracaocustoobra");
            }
        }

        [XmlElementAttribute("valor-alteracao-custo", Order=1)]
        public double valoralteracaocusto
        {
            get
            {
                return this.valoralteracaocustoField;
            }
            set
            {
                this.valoralteracaocustoField = value;
                this.RaisePropertyChanged("valoralteracaocusto");
            }
        }

        [XmlElementAttribute("informacao-sobre-alteracao-custo", Order=2)]
        public string informacaosobrealteracaocusto
        {
            get
            {
                return this.informacaosobrealteracaocustoField;
            }
            set
            {
                this.informacaosobrealteracaocustoField = value;
                this.RaisePropertyChanged("informacaosobrealteracaocusto");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
