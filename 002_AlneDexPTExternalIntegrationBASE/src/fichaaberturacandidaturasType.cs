using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-abertura-candidaturasType", Namespace="http://base.gov.pt/base2ws/types")]
public class fichaaberturacandidaturasType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private long idprocedimentoField;
    
    private System.DateTime datatermocandidaturasField;
    
    private candidatoType[] candidatosField;
    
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

    [System.Xml.Serialization.XmlElementAttribute("data-termo-candidaturas", DataType="date", Order=1)]
    public System.DateTime datatermocandidaturas {
        get {
            return this.datatermocandidaturasField;
        }
        set {
            this.datatermocandidaturasField = value;
            this.RaisePropertyChanged("datatermocandidaturas");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("candidatos", Order=2)]
    public candidatoType[] candidatos {
        get {
            return this.candidatosField;
        }
        set {
            this.candidatosField = value;
            this.RaisePropertyChanged("candidatos");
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
