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
    [XmlTypeAttribute(TypeName="sub-empreitadasType", Namespace="http://base.gov.pt/base2ws/types")]
    public class subempreitadasType : object, INotifyPropertyChanged
    {
        private short numeroempresassubcontratadasField;
        private double valortrabalhossubcontratadosField;
        private string informacaorelativasubempreitadasField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("numero-empresas-sub-contratadas", Order=0)]
        public short numeroempresassubcontratadas
        {
            get
            {
                return this.numeroempresassubcontratadasField;
            }
            set
            {
                this.numeroempresassubcontratadasField = value;
                this.RaisePropertyChanged("numeroempresassubcontratadas");
            }
        }

        [XmlElementAttribute("valor-trabalhos-sub-contratados", Order=1)]
        public double valortrabalhossubcontratados
        {
            get
            {
                return this.valortrabalhossubcontratadosField;
            }
            set
            {
                this.valortrabalhossubcontratadosField = value;
                this.RaisePropertyChanged("valortrabalhossubcontratados");
            }
        }

        [XmlElementAttribute("informacao-relativa-sub-empreitadas", Order=2)]
        public string informacaorelativasubempreitadas
        {
            get
            {
                return this.informacaorelativasubempreitadasField;
            }
            set
            {
                this.informacaorelativasubempreitadasField = value;
                this.RaisePropertyChanged("informacaorelativasubempreitadas");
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
