using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(TypeName = "bloco-tecnico-dadosType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThrough]
    public class blocotecnicodadosType : INotifyPropertyChanged
    {
        private string idtipodocumentoField;
        private long idprocedimentoField;
        private bool idprocedimentoFieldSpecified;
        private long idcontratoField;
        private bool idcontratoFieldSpecified;
        private infraestruturaType[] infraestruturasField;

        [XmlElement("id-tipo-documento", Order = 0)]
        public string idtipodocumento
        {
            get { return idtipodocumentoField; }
            set
            {
                idtipodocumentoField = value;
                RaisePropertyChanged("idtipodocumento");
            }
        }

        [XmlElement("id-procedimento", Order = 1)]
        public long idprocedimento
        {
            get { return idprocedimentoField; }
            set
            {
                idprocedimentoField = value;
                RaisePropertyChanged("idprocedimento");
            }
        }

        [XmlIgnore]
        public bool idprocedimentoSpecified
        {
            get { return idprocedimentoFieldSpecified; }
            set
            {
                idprocedimentoFieldSpecified = value;
                RaisePropertyChanged("idprocedimentoSpecified");
            }
        }

        [XmlElement("id-contrato", Order = 2)]
        public long idcontrato
        {
            get { return idcontratoField; }
            set
            {
                idcontratoField = value;
                RaisePropertyChanged("idcontrato");
            }
        }

        [XmlIgnore]
        public bool idcontratoSpecified
        {
            get { return idcontratoFieldSpecified; }
            set
            {
                idcontratoFieldSpecified = value;
                RaisePropertyChanged("idcontratoSpecified");
            }
        }

        [XmlElement("infra-estruturas", Order = 3)]
        public infraestruturaType[] infraestruturas
        {
            get { return infraestruturasField; }
            set
            {
                infraestruturasField = value;
                RaisePropertyChanged("infraestruturas");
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
