using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(TypeName = "id-cnccType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public class idcnccType : INotifyPropertyChanged
    {
        private long idcnccField;
        private comunicacaonaocelebracaocontratoType comunicacaonaocelebracaocontratoField;

        [XmlElement("id-cncc", Order = 0)]
        public long idcncc
        {
            get { return idcnccField; }
            set
            {
                idcnccField = value;
                RaisePropertyChanged("idcncc");
            }
        }

        [XmlElement("comunicacao-nao-celebracao-contrato", Order = 1)]
        public comunicacaonaocelebracaocontratoType comunicacaonaocelebracaocontrato
        {
            get { return comunicacaonaocelebracaocontratoField; }
            set
            {
                comunicacaonaocelebracaocontratoField = value;
                RaisePropertyChanged("comunicacaonaocelebracaocontrato");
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
