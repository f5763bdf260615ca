using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(TypeName = "comunicacao-nao-celebracao-contratoType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThrough]
    public class comunicacaonaocelebracaocontratoType : INotifyPropertyChanged
    {
        private long idprocedimentoField;
        private string[] ordemlotesField;
        private string idtipomotivonaocelebracaocontratoField;
        private string[] idtipofundamentonaocelebracaocontratoField;
        private string fundamentonaocelebracaocontratoField;
        private System.DateTime datanaocelebracaocontratoField;

        [XmlElement("id-procedimento", Order = 0)]
        public long idprocedimento
        {
            get { return idprocedimentoField; }
            set
            {
                idprocedimentoField = value;
                RaisePropertyChanged("idprocedimento");
            }
        }

        [XmlElement("ordem-lotes", Order = 1)]
        public string[] ordemlotes
        {
            get { return ordemlotesField; }
            set
            {
                ordemlotesField = value;
                RaisePropertyChanged("ordemlotes");
            }
        }

        [XmlElement("id-tipo-motivo-nao-celebracao-contrato", Order = 2)]
        public string idtipomotivonaocelebracaocontrato
        {
            get { return idtipomotivonaocelebracaocontratoField; }
            set
            {
                idtipomotivonaocelebracaocontratoField = value;
                RaisePropertyChanged("idtipomotivonaocelebracaocontrato");
            }
        }

        [XmlElement("id-tipo-fundamento-nao-celebracao-contrato", Order = 3)]
        public string[] idtipofundamentonaocelebracaocontrato
        {
            get { return idtipofundamentonaocelebracaocontratoField; }
            set
            {
                idtipofundamentonaocelebracaocontratoField = value;
                RaisePropertyChanged("idtipofundamentonaocelebracaocontrato");
            }
        }

        [XmlElement("fundamento-nao-celebracao-contrato", Order = 4)]
        public string fundamentonaocelebracaocontrato
        {
            get { return fundamentonaocelebracaocontratoField; }
            set
            {
                fundamentonaocelebracaocontratoField = value;
                RaisePropertyChanged("fundamentonaocelebracaocontrato");
            }
        }

        [XmlElement("data-nao-celebracao-contrato", DataType = "date", Order = 5)]
        public System.DateTime datanaocelebracaocontrato
        {
            get { return datanaocelebracaocontratoField; }
            set
            {
                datanaocelebracaocontratoField = value;
                RaisePropertyChanged("datanaocelebracaocontrato");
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
