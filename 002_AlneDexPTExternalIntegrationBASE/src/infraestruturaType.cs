using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18408")]
    [XmlType(TypeName = "infra-estruturaType", Namespace = "http://base.gov.pt/base2ws/types")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class infraestruturaType : INotifyPropertyChanged
    {
        private string ordemloteField;
        private string idtipoinfraestruturaField;
        private string designacaoField;
        private string infraestruturaespecificaField;
        private entidadepercentagemType[] percentagensentidadeField;
        private float percentagemobranovaField;
        private float percentagemremodelacaoField;
        private float percentagemconservacaoField;
        private localexecucaopercentagemType[] percentagenslocalexecucaoField;
        private float percentagemobraField;
        private float percentagemprojectoField;
        private float percentagemfaseexploracaoField;
        private float percentagemfacevalorcontratoField;
        private medidainfraestruturavalorType[] valoresmedidainfraestruturaField;
        private string informacaorelevanteField;

        [XmlElement("ordem-lote", Order = 0)]
        public string ordemlote
        {
            get { return ordemloteField; }
            set
            {
                ordemloteField = value;
                RaisePropertyChanged("ordemlote");
            }
        }

        [XmlElement("id-tipo-infra-estrutura", Order = 1)]
        public string idtipoinfraestrutura
        {
            get { return idtipoinfraestruturaField; }
            set
            {
                idtipoinfraestruturaField = value;
                RaisePropertyChanged("idtipoinfraestrutura");
            }
        }

        [XmlElement(Order = 2)]
        public string designacao
        {
            get { return designacaoField; }
            set
            {
                designacaoField = value;
                RaisePropertyChanged("designacao");
            }
        }

        [XmlElement("infra-estrutura-especifica", Order = 3)]
        public string infraestruturaespecifica
        {
            get { return infraestruturaespecificaField; }
            set
            {
                infraestruturaespecificaField = value;
                RaisePropertyChanged("infraestruturaespecifica");
            }
        }

        [XmlElement("percentagens-entidade", Order = 4)]
        public entidadepercentagemType[] percentagensentidade
        {
            get { return percentagensentidadeField; }
            set
            {
                percentagensentidadeField = value;
                RaisePropertyChanged("percentagensentidade");
            }
        }

        [XmlElement("percentagem-obra-nova", Order = 5)]
        public float percentagemobranova
        {
            get { return percentagemobranovaField; }
            set
            {
                percentagemobranovaField = value;
                RaisePropertyChanged("percentagemobranova");
            }
        }

        [XmlElement("percentagem-remodelacao", Order = 6)]
        public float percentagemremodelacao
        {
            get { return percentagemremodelacaoField; }
            set
            {
                percentagemremodelacaoField = value;
                RaisePropertyChanged("percentagemremodelacao");
            }
        }

        [XmlElement("percentagem-conservacao", Order = 7)]
        public float percentagemconservacao
        {
            get { return percentagemconservacaoField; }
            set
            {
                percentagemconservacaoField = value;
                RaisePropertyChanged("percentagemconservacao");
            }
        }

        [XmlElement("percentagens-local-execucao", Order = 8)]
        public localexecucaopercentagemType[] percentagenslocalexecucao
        {
            get { return percentagenslocalexecucaoField; }
            set
            {
                percentagenslocalexecucaoField = value;
                RaisePropertyChanged("percentagenslocalexecucao");
            }
        }

        [XmlElement("percentagem-obra", Order = 9)]
        public float percentagemobra
        {
            get { return percentagemobraField; }
            set
            {
                percentagemobraField = value;
                RaisePropertyChanged("percentagemobra");
            }
        }

        [XmlElement("percentagem-projecto", Order = 10)]
        public float percentagemprojecto
        {
            get { return percentagemprojectoField; }
            set
            {
                percentagemprojectoField = value;
                RaisePropertyChanged("percentagemprojecto");
            }
        }

        [XmlElement("percentagem-fase-exploracao", Order = 11)]
        public float percentagemfaseexploracao
        {
            get { return percentagemfaseexploracaoField; }
            set
            {
                percentagemfaseexploracaoField = value;
                RaisePropertyChanged("percentagemfaseexploracao");
            }
        }

        [XmlElement("percentagem-face-valor-contrato", Order = 12)]
        public float percentagemfacevalorcontrato
        {
            get { return percentagemfacevalorcontratoField; }
            set
            {
                percentagemfacevalorcontratoField = value;
                RaisePropertyChanged("percentagemfacevalorcontrato");
            }
        }

        [XmlElement("valores-medida-infra-estrutura", Order = 13)]
        public medidainfraestruturavalorType[] valoresmedidainfraestrutura
        {
            get { return valoresmedidainfraestruturaField; }
            set
            {
                valoresmedidainfraestruturaField = value;
                RaisePropertyChanged("valoresmedidainfraestrutura");
            }
        }

        [XmlElement("informacao-relevante", Order = 14)]
        public string informacaorelevante
        {
            get { return informacaorelevanteField; }
            set
            {
                informacaorelevanteField = value;
                RaisePropertyChanged("informacaorelevante");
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
