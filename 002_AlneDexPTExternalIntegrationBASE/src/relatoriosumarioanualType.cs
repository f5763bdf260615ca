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
    [XmlTypeAttribute(TypeName="relatorio-sumario-anualType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatoriosumarioanualType : object, INotifyPropertyChanged
    {
        private long idcontratoField;
        private bool idcontratoFieldSpecified;
        private contratoType contratoinicialField;
        private short anoreportadoField;
        private double totalidadetrabalhosexecutadosField;
        private double totalidadetrabalhosmaisField;
        private double totalidadetrabalhosmenosField;
        private double totalidadetrabalhossuprimentoField;
        private float estimativadesviotemporalField;
        private string informacaosobredesenvolvimentoobraField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElementAttribute("id-contrato", Order=0)]
        public long idcontrato
        {
            get
            {
                return this.idcontratoField;
            }
            set
            {
                this.idcontratoField = value;
                this.RaisePropertyChanged("idcontrato");
            }
        }

        [XmlIgnoreAttribute()]
        public bool idcontratoSpecified
        {
            get
            {
                return this.idcontratoFieldSpecified;
            }
            set
            {
                this.idcontratoFieldSpecified = value;
                this.RaisePropertyChanged("idcontratoSpecified");
            }
        }

        [XmlElementAttribute("contrato-inicial", Order=1)]
        public contratoType contratoinicial
        {
            get
            {
                return this.contratoinicialField;
            }
            set
            {
                this.contratoinicialField = value;
                this.RaisePropertyChanged("contratoinicial");
            }
        }

        [XmlElementAttribute("ano-reportado", Order=2)]
        public short anoreportado
        {
            get
            {
                return this.anoreportadoField;
            }
            set
            {
                this.anoreportadoField = value;
                this.RaisePropertyChanged("anoreportado");
            }
        }

        [XmlElementAttribute("totalidade-trabalhos-executados", Order=3)]
        public double totalidadetrabalhosexecutados
        {
            get
            {
                return this.totalidadetrabalhosexecutadosField;
            }
            set
            {
                this.totalidadetrabalhosexecutadosField = value;
                this.RaisePropertyChanged("totalidadetrabalhosexecutados");
            }
        }

        [XmlElementAttribute("totalidade-trabalhos-mais", Order=4)]
        public double totalidadetrabalhosmais
        {
            get
            {
                return this.totalidadetrabalhosmaisField;
            }
            set
            {
                this.totalidadetrabalhosmaisField = value;
                this.RaisePropertyChanged("totalidadetrabalhosmais");
            }
        }

        [XmlElementAttribute("totalidade-trabalhos-menos", Order=5)]
        public double totalidadetrabalhosmenos
        {
            get
            {
                return this.totalidadetrabalhosmenosField;
            }
            set
            {
                this.totalidadetrabalhosmenosField = value;
                this.RaisePropertyChanged("totalidadetrabalhosmenos");
            }
        }

        [XmlElementAttribute("totalidade-trabalhos-suprimento", Order=6)]
        public double totalidadetrabalhossuprimento
        {
            get
            {
                return this.totalidadetrabalhossuprimentoField;
            }
            set
            {
                this.totalidadetrabalhossuprimentoField = value;
                this.RaisePropertyChanged("totalidadetrabalhossuprimento");
            }
        }

        [XmlElementAttribute("estimativa-desvio-temporal", Order=7)]
        public float estimativadesviotemporal
        {
            get
            {
                return this.estimativadesviotemporalField;
            }
            set
            {
                this.estimativadesviotemporalField = value;
                this.RaisePropertyChanged("estimativadesviotemporal");
            }
        }

        [XmlElementAttribute("informacao-sobre-desenvolvimento-obra", Order=8)]
        public string informacaosobredesenvolvimentoobra
        {
            get
            {
                return this.informacaosobredesenvolvimentoobraField;
            }
            set
            {
                this.informacaosobredesenvolvimentoobraField = value;
                this.RaisePropertyChanged("informacaosobredesenvolvimentoobra");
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
