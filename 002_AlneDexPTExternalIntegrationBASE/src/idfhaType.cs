using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(TypeName = "id-fhaType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class idfhaType : INotifyPropertyChanged
    {
        private long idfhaField;
        private fichahabilitacaoadjudicatarioType fichahabilitacaoadjudicatarioField;

        [XmlElement("id-fha", Order = 0)]
        public long idfha
        {
            get { return idfhaField; }
            set
            {
                idfhaField = value;
                RaisePropertyChanged("idfha");
            }
        }

        [XmlElement("ficha-habilitacao-adjudicatario", Order = 1)]
        public fichahabilitacaoadjudicatarioType fichahabilitacaoadjudicatario
        {
            get { return fichahabilitacaoadjudicatarioField; }
            set
            {
                fichahabilitacaoadjudicatarioField = value;
                RaisePropertyChanged("fichahabilitacaoadjudicatario");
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
