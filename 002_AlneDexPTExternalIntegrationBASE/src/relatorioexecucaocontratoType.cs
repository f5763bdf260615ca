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
    [XmlTypeAttribute(TypeName="relatorio-execucao-contratoType", Namespace="http://base.gov.pt/base2ws/types")]
    public class relatorioexecucaocontratoType : object, INotifyPropertyChanged
    {
        private long idcontratoField;
        private bool idcontratoFieldSpecified;
        private contratoType contratoinicialField;
        private double precototalefectivoField;
        private System.DateTime datafechocontratoField;
        private string causasalteracoesprazoField;
        private string causasalteracoesvalorField;
        private string outrainformacaorelevanteField;
        private fimcontratoType fimcontratoField;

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

        [XmlElementAttribute("preco-total-efectivo", Order=2)]
        public double precototalefectivo
        {
            get
            {
                return this.precototalefectivoField;
            }
            set
            {
                this.precototalefectivoField = value;
                this.RaisePropertyChanged("precototalefectivo");
            }
        }

        [XmlElementAttribute("data-fecho-contrato", DataType="date", Order=3)]
        public System.DateTime datafechocontrato
        {
            get
            {
                return this.datafechocontratoField;
            }
            set
            {
                this.datafechocontratoField = value;
                this.RaisePropertyChanged("datafechocontrato");
            }
        }

        [XmlElementAttribute("causas-alteracoes-prazo", Order=4)]
        public string causasalteracoesprazo
        {
            get
            {
                return this.causasalteracoesprazoField;
            }
            set
            {
                this.causasalteracoesprazoField = value;
                this.RaisePropertyChanged("causasalteracoesprazo");
            }
        }

        [XmlElementAttribute("causas-alteracoes-valor", Order=5)]
        public string causasalteracoesvalor
        {
            get
            {
                return this.causasalteracoesvalorField;
            }
            set
            {
                this.causasalteracoesvalorField = value;
                this.RaisePropertyChanged("causasalteracoesvalor");
            }
        }

        [XmlElementAttribute("outra-informacao-relevante", Order=6)]
        public string outrainformacaorelevante
        {
            get
            {
                return this.outrainformacaorelevanteField;
            }
            set
            {
                this.outrainformacaorelevanteField = value;
                this.RaisePropertyChanged("outrainformacaorelevante");
            }
        }

        [XmlElementAttribute("fim-contrato", Order=7)]
        public fimcontratoType fimcontrato
        {
            get
            {
                return this.fimcontratoField;
            }
            set
            {
                this.fimcontratoField = value;
                this.RaisePropertyChanged("fimcontrato");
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
