namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReferenceDeploySource))]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ProjectReferenceGenerated : Reference
  {

    private string applicationNameField;

    private bool copyOnlyField;

    public ProjectReferenceGenerated()
    {
      this.copyOnlyField = false;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string ApplicationName
    {
      get
      {
        return this.applicationNameField;
      }
      set
      {
        this.applicationNameField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public virtual bool CopyOnly
    {
      get
      {
        return this.copyOnlyField;
      }
      set
      {
        this.copyOnlyField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReferenceDeploySource))]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ProjectReference : ProjectReferenceGenerated
  {
    public ProjectReference()
    {
    }
  }
}
