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
    [XmlTypeAttribute(TypeName="acidentes-trabalhoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class acidentestrabalhoType : object, INotifyPropertyChanged
    {
        private short numeroacidentesmortaisField;
        private short numerovitimasmortaisField;
        private short numeroacidentesincapacidadetotalField;
        private short numerovitimasincapacidadetotalField;
        private short numeroacidentesincapacidadeparcialField;
        private short numerovitimasincapacidadeparcialField;
        private string informacaosobreacidentestrabalhoField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("numero-acidentes-mortais", Order=0)]
        public short numeroacidentesmortais
        {
            get
            {
                return this.numeroacidentesmortaisField;
            }
            set
            {
                this.numeroacidentesmortaisField = value;
                this.RaisePropertyChanged("numeroacidentesmortais");
            }
        }

        [XmlElementAttribute("numero-vitimas-mortais", Order=1)]
        public short numerovitimasmortais
        {
            get
            {
                return this.numerovitimasmortaisField;
            }
            set
            {
                this.numerovitimasmortaisField = value;
                this.RaisePropertyChanged("numerovitimasmortais");
            }
        }

        [XmlElementAttribute("numero-acidentes-incapacidade-total", Order=2)]
        public short numeroacidentesincapacidadetotal
        {
            get
            {
                return this.numeroacidentesincapacidadetotalField;
            }
            set
            {
                this.numeroacidentesincapacidadetotalField = value;
                this.RaisePropertyChanged("numeroacidentesincapacidadetotal");
            }
        }

        [XmlElementAttribute("numero-vitimas-incapacidade-total", Order=3)]
        public short numerovitimasincapacidadetotal
        {
            get
            {
                return this.numerovitimasincapacidadetotalField;
            }
            set
            {
                this.numerovitimasincapacidadetotalField = value;
                this.RaisePropertyChanged("numerovitimasincapacidadetotal");
            }
        }

        [XmlElementAttribute("numero-acidentes-incapacidade-parcial", Order=4)]
        public short numeroacidentesincapacidadeparcial
        {
            get
            {
                return this.numeroacidentesincapacidadeparcialField;
            }
            set
            {
                this.numeroacidentesincapacidadeparcialField = value;
                this.RaisePropertyChanged("numeroacidentesincapacidadeparcial");
            }
        }

        [XmlElementAttribute("numero-vitimas-incapacidade-parcial", Order=5)]
        public short numerovitimasincapacidadeparcial
        {
            get
            {
                return this.numerovitimasincapacidadeparcialField;
            }
            set
            {
                this.numerovitimasincapacidadeparcialField = value;
                this.RaisePropertyChanged("numerovitimasincapacidadeparcial");
            }
        }

        [XmlElementAttribute("informacao-sobre-acidentes-trabalho", Order=6)]
        public string informacaosobreacidentestrabalho
        {
            get
            {
                return this.informacaosobreacidentestrabalhoField;
            }
            set
            {
                this.informacaosobreacidentestrabalhoField = value;
                this.RaisePropertyChanged("informacaosobreacidentestrabalho");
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
