namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReferenceDeploySource))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReference))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceReference))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReference))]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ReferenceGenerated
  {

    private CSharpProjectItemSource sourceField;

    private string nameField;

    private string specificVersionField;

    private string publicKeyTokenField;

    private string versionField;

    public ReferenceGenerated()
    {
      this.sourceField = CSharpProjectItemSource.Gen;
      this.specificVersionField = "false";
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(CSharpProjectItemSource.Gen)]
    public virtual CSharpProjectItemSource Source
    {
      get
      {
        return this.sourceField;
      }
      set
      {
        this.sourceField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string Name
    {
      get
      {
        return this.nameField;
      }
      set
      {
        this.nameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public virtual string SpecificVersion
    {
      get
      {
        return this.specificVersionField;
      }
      set
      {
        this.specificVersionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string PublicKeyToken
    {
      get
      {
        return this.publicKeyTokenField;
      }
      set
      {
        this.publicKeyTokenField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string Version
    {
      get
      {
        return this.versionField;
      }
      set
      {
        this.versionField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReferenceDeploySource))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReference))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceReference))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReference))]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class Reference : ReferenceGenerated
  {
    public Reference()
    {
    }
  }
}
