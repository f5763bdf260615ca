using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [XmlType(TypeName = "local-execucao-percentagemType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public class localexecucaopercentagemType : INotifyPropertyChanged
    {
        private localexecucaoType localexecucaoField;
        private string descricaolocalexecucaoField;
        private float percentagemvalorField;

        [XmlElement("local-execucao", Order = 0)]
        public localexecucaoType localexecucao
        {
            get { return localexecucaoField; }
            set
            {
                localexecucaoField = value;
                RaisePropertyChanged("localexecucao");
            }
        }

        [XmlElement("descricao-local-execucao", Order = 1)]
        public string descricaolocalexecucao
        {
            get { return descricaolocalexecucaoField; }
            set
            {
                descricaolocalexecucaoField = value;
                RaisePropertyChanged("descricaolocalexecucao");
            }
        }

        [XmlElement("percentagem-valor", Order = 2)]
        public float percentagemvalor
        {
            get { return percentagemvalorField; }
            set
            {
                percentagemvalorField = value;
                RaisePropertyChanged("percentagemvalor");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
