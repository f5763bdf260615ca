using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-abertura-propostasType", Namespace="http://base.gov.pt/base2ws/types")]
public class fichaaberturapropostasType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private long idprocedimentoField;
    
    private System.DateTime datatermopropostasField;
    
    private propostaType[] propostasField;
    
    private bool versaoinicialField;
    
    private bool versaoinicialFieldSpecified;
    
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

    [System.Xml.Serialization.XmlElementAttribute("data-termo-propostas", DataType="date", Order=1)]
    public System.DateTime datatermopropostas {
        get {
            return this.datatermopropostasField;
        }
        set {
            this.datatermopropostasField = value;
            this.RaisePropertyChanged("datatermopropostas");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("propostas", Order=2)]
    public propostaType[] propostas {
        get {
            return this.propostasField;
        }
        set {
            this.propostasField = value;
            this.RaisePropertyChanged("propostas");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("versao-inicial", Order=3)]
    public bool versaoinicial {
        get {
            return this.versaoinicialField;
        }
        set {
            this.versaoinicialField = value;
            this.RaisePropertyChanged("versaoinicial");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool versaoinicialSpecified {
        get {
            return this.versaoinicialFieldSpecified;
        }
        set {
            this.versaoinicialFieldSpecified = value;
            this.RaisePropertyChanged("versaoinicialSpecified");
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
