namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ProjectReferenceDeploySourceGenerated : ProjectReference
  {

    private ProjectReleaseChoice releaseField;

    private string envRideApplicationNameField;

    /// <remarks/>
    public virtual ProjectReleaseChoice Release
    {
      get
      {
        return this.releaseField;
      }
      set
      {
        this.releaseField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string EnvRideApplicationName
    {
      get
      {
        return this.envRideApplicationNameField;
      }
      set
      {
        this.envRideApplicationNameField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ProjectReferenceDeploySource : ProjectReferenceDeploySourceGenerated
  {
    public ProjectReferenceDeploySource()
    {
    }
  }
}
