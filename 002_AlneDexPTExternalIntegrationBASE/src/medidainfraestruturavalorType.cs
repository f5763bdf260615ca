using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "medida-infra-estrutura-valorType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    public class medidainfraestruturavalorType : INotifyPropertyChanged
    {
        private string idtipomedidainfraestruturaField;
        private double valormedidaField;

        [XmlElement("id-tipo-medida-infra-estrutura", Order = 0)]
        public string idtipomedidainfraestrutura
        {
            get { return idtipomedidainfraestruturaField; }
            set
            {
                idtipomedidainfraestruturaField = value;
                RaisePropertyChanged("idtipomedidainfraestrutura");
            }
        }

        [XmlElement("valor-medida", Order = 1)]
        public double valormedida
        {
            get { return valormedidaField; }
            set
            {
                valormedidaField = value;
                RaisePropertyChanged("valormedida");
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
