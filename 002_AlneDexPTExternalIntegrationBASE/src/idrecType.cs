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
    [XmlTypeAttribute(TypeName="id-recType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idrecType : object, INotifyPropertyChanged
    {
        private long idrecField;
        private relatorioexecucaocontratoType relatorioexecucaocontratoField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("id-rec", Order=0)]
        public long idrec
        {
            get
            {
                return this.idrecField;
            }
            set
            {
                this.idrecField = value;
                this.RaisePropertyChanged("idrec");
            }
        }

        [XmlElementAttribute("relatorio-execucao-contrato", Order=1)]
        public relatorioexecucaocontratoType relatorioexecucaocontrato
        {
            get
            {
                return this.relatorioexecucaocontratoField;
            }
            set
            {
                this.relatorioexecucaocontratoField = value;
                this.RaisePropertyChanged("relatorioexecucaocontrato");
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
