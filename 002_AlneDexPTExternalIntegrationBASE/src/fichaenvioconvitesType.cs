using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ficha-envio-convitesType", Namespace="http://base.gov.pt/base2ws/types")]
public class fichaenvioconvitesType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private long idprocedimentoField;
    
    private System.DateTime dataenvioconvitesField;
    
    private convidadoType[] convidadosField;
    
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

    [System.Xml.Serialization.XmlElementAttribute("data-envio-convites", DataType="date", Order=1)]
    public System.DateTime dataenvioconvites {
        get {
            return this.dataenvioconvitesField;
        }
        set {
            this.dataenvioconvitesField = value;
            this.RaisePropertyChanged("dataenvioconvites");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("convidados", Order=2)]
    public convidadoType[] convidados {
        get {
            return this.convidadosField;
        }
        set {
            this.convidadosField = value;
            this.RaisePropertyChanged("convidados");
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
