using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
public class propostaType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private idpropostaType idpropostaField;
    
    private double valorpropostaField;
    
    private int prazoexecucaoField;
    
    private concorrenteType concorrenteField;
    
    [System.Xml.Serialization.XmlElementAttribute("id-proposta", Order=0)]
    public idpropostaType idproposta {
        get {
            return this.idpropostaField;
        }
        set {
            this.idpropostaField = value;
            this.RaisePropertyChanged("idproposta");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("valor-proposta", Order=1)]
    public double valorproposta {
        get {
            return this.valorpropostaField;
        }
        set {
            this.valorpropostaField = value;
            this.RaisePropertyChanged("valorproposta");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("prazo-execucao", Order=2)]
    public int prazoexecucao {
        get {
            return this.prazoexecucaoField;
        }
        set {
            this.prazoexecucaoField = value;
            this.RaisePropertyChanged("prazoexecucao");
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public concorrenteType concorrente {
        get {
            return this.concorrenteField;
        }
        set {
            this.concorrenteField = value;
            this.RaisePropertyChanged("concorrente");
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
