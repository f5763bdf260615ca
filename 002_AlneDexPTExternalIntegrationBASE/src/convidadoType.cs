using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
public class convidadoType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private short ordemField;
    
    private entidadeType convidadoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public short ordem {
        get {
            return this.ordemField;
        }
        set {
            this.ordemField = value;
            this.RaisePropertyChanged("ordem");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public entidadeType convidado {
        get {
            return this.convidadoField;
        }
        set {
            this.convidadoField = value;
            this.RaisePropertyChanged("convidado");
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
