/*
 * Describes one lot: its order, designation, short description, list of cpvloteType entries and
 * optional base price. Like cpvloteType, it carries attributes for both DataContractSerializer and
 * XmlSerializer, with matching element names and orders 0 to 4. Its setters only store values.
 */
using System.Xml.Serialization;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE {

/// <summary>
/// The data contract has no Name, so it takes the class name loteType, which matches the XML type
/// name that XmlSerializer uses by default.
/// </summary>
[System.SerializableAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://base.gov.pt/base2ws/types")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types")]
public class loteType : object {
    
    /// <summary>
    /// The order is kept as a string, so it is sent as given and nothing here checks that it is
    /// numeric or unique.
    /// </summary>
    private string ordemField;
    
    private string designacaoField;
    
    private string descricaosucintaField;
    
    private cpvloteType[] cpvsloteField;
    
    private double precobaseField;
    
    /// <summary>
    /// Starts false, and assigning precobase does not set it, so a new lot omits preco-base under
    /// XmlSerializer until precobaseSpecified is set to true.
    /// </summary>
    private bool precobaseFieldSpecified;
    
    [System.Runtime.Serialization.DataMemberAttribute(Name="ordem", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ordem", Order=0)]
    public string ordem {
        get {
            return this.ordemField;
        }
        set {
            this.ordemField = value;
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="designacao", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("designacao", Order=1)]
    public string designacao {
        get {
            return this.designacaoField;
        }
        set {
            this.designacaoField = value;
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="descricao-sucinta", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("descricao-sucinta", Order=2)]
    public string descricaosucinta {
        get {
            return this.descricaosucintaField;
        }
        set {
            this.descricaosucintaField = value;
        }
    }

    /// <summary>
    /// XmlArray puts all entries inside one cpvs-lote wrapper element. With XmlSerializer a null
    /// array drops the wrapper, while an empty array writes an empty wrapper.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="cpvs-lote", Order=3)]
    [System.Xml.Serialization.XmlArrayAttribute("cpvs-lote", Order=3)]
    public cpvloteType[] cpvslote {
        get {
            return this.cpvsloteField;
        }
        set {
            this.cpvsloteField = value;
        }
    }

    /// <summary>
    /// DataContractSerializer always writes it, so a lot with no base price goes out as 0;
    /// XmlSerializer writes it only when precobaseSpecified is true.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="preco-base", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("preco-base", Order=4)]
    public double precobase {
        get {
            return this.precobaseField;
        }
        set {
            this.precobaseField = value;
        }
    }

    /// <summary>
    /// Tells XmlSerializer whether precobase is present, so a 0 price can be told from a missing
    /// one; without a DataMember, DataContractSerializer never exchanges it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool precobaseSpecified {
        get {
            return this.precobaseFieldSpecified;
        }
        set {
            this.precobaseFieldSpecified = value;
        }
    }
}
}
