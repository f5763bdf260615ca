using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
public class candidatoType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private short ordemField;
    
    private bool agrupamentoField;
    
    private entidadeType candidatoField;
    
    private string idtipoagrupamentoField;
    
    private membroagrupamentoType[] membrosagrupamentoField;
    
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
    public bool agrupamento {
        get {
            return this.agrupamentoField;
        }
        set {
            this.agrupamentoField = value;
            this.RaisePropertyChanged("agrupamento");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public entidadeType candidato {
        get {
            return this.candidatoField;
        }
        set {
            this.candidatoField = value;
            this.RaisePropertyChanged("candidato");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("id-tipo-agrupamento", Order=3)]
    public string idtipoagrupamento {
        get {
            return this.idtipoagrupamentoField;
        }
        set {
            this.idtipoagrupamentoField = value;
            this.RaisePropertyChanged("idtipoagrupamento");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("membros-agrupamento", Order=4)]
    public membroagrupamentoType[] membrosagrupamento {
        get {
            return this.membrosagrupamentoField;
        }
        set {
            this.membrosagrupamentoField = value;
            this.RaisePropertyChanged("membrosagrupamento");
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
