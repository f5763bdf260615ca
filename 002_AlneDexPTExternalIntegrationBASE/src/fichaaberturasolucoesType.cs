using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-abertura-solucoesType", Namespace="http://base.gov.pt/base2ws/types")]
public class fichaaberturasolucoesType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private long idprocedimentoField;
    
    private System.DateTime datatermosolucoesField;
    
    private candidatoType[] candidatosqualificadosField;
    
    [System.Xml.Serialization.XmlElementAttribute("id-procedimento", Order=0)]
    public long idprocedimento {
        get {
            return this.idprocedimentoField;
        }
        set {
            this.idprocedimentoField = value;
            this.RaisePropertyChanged("idprocedimento");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("data-termo-solucoes", DataType="date", Order=1)]
    public System.DateTime datatermosolucoes {
        get {
            return this.datatermosolucoesField;
        }
        set {
            this.datatermosolucoesField = value;
            this.RaisePropertyChanged("datatermosolucoes");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("candidatos-qualificados", Order=2)]
    public candidatoType[] candidatosqualificados {
        get {
            return this.candidatosqualificadosField;
        }
        set {
            this.candidatosqualificadosField = value;
            this.RaisePropertyChanged("candidatosqualificados");
        }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
}
