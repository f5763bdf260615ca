namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
  using System.Collections.Generic;


  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class DatabaseInstanceGenerated : EnvironmentHostObject
  {

    private List<DataBase> databasesField;

    private string sQLNameField;

    private string userNameField;

    private string passwordField;

    private string relatedAppPoolField;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Database", IsNullable=false)]
    public virtual List<DataBase> Databases
    {
      get
      {
        return this.databasesField;
      }
      set
      {
        this.databasesField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string SQLName
    {
      get
      {
        return this.sQLNameField;
      }
      set
      {
        this.sQLNameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string UserName
    {
      get
      {
        return this.userNameField;
      }
      set
      {
        this.userNameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string Password
    {
      get
      {
        return this.passwordField;
      }
      set
      {
        this.passwordField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string RelatedAppPool
    {
      get
      {
        return this.relatedAppPoolField;
      }
      set
      {
        this.relatedAppPoolField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class DatabaseInstance : DatabaseInstanceGenerated
  {
    public DatabaseInstance()
    {
    }
  }
}
