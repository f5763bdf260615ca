/*
 * Holds one cpv-loteType record of a lot as a plain data carrier that both DataContractSerializer
 * and XmlSerializer can map, with hyphenated element names in orders 0 to 3. Setters only store
 * values, with no validation or change notification.
 */
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

/// <summary>
/// Both the data contract and the XML type carry the name cpv-loteType in the same namespace, so
/// renaming only one would make the two serializers disagree on the contract.
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="cpv-loteType", Namespace="http://base.gov.pt/base2ws/types")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="cpv-loteType", Namespace="http://base.gov.pt/base2ws/types")]
public class cpvloteType : object {
    
    /// <summary>
    /// There is no Specified companion, so both serializers always write objecto-principal and an
    /// unset value goes out as false.
    /// </summary>
    private bool objectoprincipalField;
    
    private string vocabularioprincipalField;
    
    private string vocabulariosuplementarField;
    
    private int quantidadeField;
    
    /// <summary>
    /// Starts false, and setting quantidade alone never changes it, so XmlSerializer keeps omitting
    /// quantidade until a caller sets quantidadeSpecified to true.
    /// </summary>
    private bool quantidadeFieldSpecified;
    
    [System.Runtime.Serialization.DataMemberAttribute(Name="objecto-principal", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("objecto-principal", Order=0)]
    public bool objectoprincipal {
        get {
            return this.objectoprincipalField;
        }
        set {
            this.objectoprincipalField = value;
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="vocabulario-principal", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("vocabulario-principal", Order=1)]
    public string vocabularioprincipal {
        get {
            return this.vocabularioprincipalField;
        }
        set {
            this.vocabularioprincipalField = value;
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="vocabulario-suplementar", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("vocabulario-suplementar", Order=2)]
    public string vocabulariosuplementar {
        get {
            return this.vocabulariosuplementarField;
        }
        set {
            this.vocabulariosuplementarField = value;
        }
    }

    /// <summary>
    /// DataContractSerializer writes it on every serialization, so an unset quantity goes out as 0;
    /// XmlSerializer writes it only when quantidadeSpecified is true.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="quantidade", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute("quantidade", Order=3)]
    public int quantidade {
        get {
            return this.quantidadeField;
        }
        set {
            this.quantidadeField = value;
        }
    }

    /// <summary>
    /// XmlIgnore keeps this flag from being written as an element of its own, while XmlSerializer
    /// still uses it through the Specified naming pattern. It has no DataMember, so after a
    /// DataContractSerializer read it stays false even when quantidade holds a value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantidadeSpecified {
        get {
            return this.quantidadeFieldSpecified;
        }
        set {
            this.quantidadeFieldSpecified = value;
        }
    }
}
}
