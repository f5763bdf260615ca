namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
  using System.Xml.Serialization;


  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class AccessGenerated
  {

    private bool readField;

    private bool readFieldSpecified;

    private bool writeField;

    private bool writeFieldSpecified;

    private bool executeField;

    private bool executeFieldSpecified;

    private bool allField;

    private bool allFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual bool Read
    {
      get
      {
        return this.readField;
      }
      set
      {
        this.readField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual bool ReadSpecified
    {
      get
      {
        return this.readFieldSpecified;
      }
      set
      {
        this.readFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual bool Write
    {
      get
      {
        return this.writeField;
      }
      set
      {
        this.writeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual bool WriteSpecified
    {
      get
      {
        return this.writeFieldSpecified;
      }
      set
      {
        this.writeFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual bool Execute
    {
      get
      {
        return this.executeField;
      }
      set
      {
        this.executeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual bool ExecuteSpecified
    {
      get
      {
        return this.executeFieldSpecified;
      }
      set
      {
        this.executeFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual bool All
    {
      get
      {
        return this.allField;
      }
      set
      {
        this.allField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual bool AllSpecified
    {
      get
      {
        return this.allFieldSpecified;
      }
      set
      {
        this.allFieldSpecified = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class Access : AccessGenerated
  {
    public Access()
    {
    }
  }
}
