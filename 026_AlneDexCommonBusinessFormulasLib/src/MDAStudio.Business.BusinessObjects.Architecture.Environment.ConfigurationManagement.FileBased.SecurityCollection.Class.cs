namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class SecurityCollectionGenerated
  {

    private AccountRefChoice accountField;

    private Access accessField;

    /// <remarks/>
    public virtual AccountRefChoice Account
    {
      get
      {
        return this.accountField;
      }
      set
      {
        this.accountField = value;
      }
    }

    /// <remarks/>
    public virtual Access Access
    {
      get
      {
        return this.accessField;
      }
      set
      {
        this.accessField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class SecurityCollection : SecurityCollectionGenerated
  {
    public SecurityCollection()
    {
    }
  }
}
