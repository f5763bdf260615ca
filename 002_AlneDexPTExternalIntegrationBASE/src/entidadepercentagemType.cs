using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(TypeName = "entidade-percentagemType", Namespace = "http://base.gov.pt/base2ws/types")]
    public class entidadepercentagemType : INotifyPropertyChanged
    {
        private entidadeType entidadeField;
        private float percentagemvalorField;

        [XmlElement(Order = 0)]
        public entidadeType entidade
        {
            get { return entidadeField; }
            set
            {
                entidadeField = value;
                RaisePropertyChanged("entidade");
            }
        }

        [XmlElement("percentagem-valor", Order = 1)]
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
