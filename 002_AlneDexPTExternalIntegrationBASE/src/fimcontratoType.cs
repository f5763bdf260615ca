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
    [XmlTypeAttribute(TypeName="fim-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class fimcontratoType : object, INotifyPropertyChanged
    {
        private string idtipomotivofimcontratoField;
        private string fundamentofimcontratoField;
        private System.DateTime datafimcontratoField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("id-tipo-motivo-fim-contrato", Order=0)]
        public string idtipomotivofimcontrato
        {
            get
            {
                return this.idtipomotivofimcontratoField;
            }
            set
            {
                this.idtipomotivofimcontratoField = value;
                this.RaisePropertyChanged("idtipomotivofimcontrato");
            }
        }

        [XmlElementAttribute("fundamento-fim-contrato", Order=1)]
        public string fundamentofimcontrato
        {
            get
            {
                return this.fundamentofimcontratoField;
            }
            set
            {
                this.fundamentofimcontratoField = value;
                this.RaisePropertyChanged("fundamentofimcontrato");
            }
        }

        [XmlElementAttribute("data-fim-contrato", DataType="date", Order=2)]
        public System.DateTime datafimcontrato
        {
            get
            {
                return this.datafimcontratoField;
            }
            set
            {
                this.datafimcontratoField = value;
                this.RaisePropertyChanged("datafimcontrato");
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
