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
    [XmlTypeAttribute(TypeName="id-rsaType", Namespace="http://base.gov.pt/base2ws/types")]
    public class idrsaType : object, INotifyPropertyChanged
    {
        private long idrsaField;
        private relatoriosumarioanualType relatoriosumarioanualField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("id-rsa", Order=0)]
        public long idrsa
        {
            get
            {
                return this.idrsaField;
            }
            set
            {
                this.idrsaField = value;
                this.RaisePropertyChanged("idrsa");
            }
        }

        [XmlElementAttribute("relatorio-sumario-anual", Order=1)]
        public relatoriosumarioanualType relatoriosumarioanual
        {
            get
            {
                return this.relatoriosumarioanualField;
            }
            set
            {
                this.relatoriosumarioanualField = value;
                this.RaisePropertyChanged("relatoriosumarioanual");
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
