namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
  using System.Collections.Generic;


  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class DataBaseGenerated : EnvironmentHostObject
  {

    private List<object> schemaSourcesField;

    private List<object> loadSourcesField;

    private string userNameField;

    private string passwordField;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Actions", typeof(ActionsCollection), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Folder", typeof(FolderDeploySource), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Jar", typeof(JarDeploySource), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReferenceDeploySource), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("File", typeof(FileDeploySource), IsNullable=false)]
    public virtual List<object> SchemaSources
    {
      get
      {
        return this.schemaSourcesField;
      }
      set
      {
        this.schemaSourcesField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Actions", typeof(ActionsCollection), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("File", typeof(FileDeploySource), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Folder", typeof(FolderDeploySource), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Jar", typeof(JarDeploySource), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReferenceDeploySource), IsNullable=false)]
    public virtual List<object> LoadSources
    {
      get
      {
        return this.loadSourcesField;
      }
      set
      {
        this.loadSourcesField = value;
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
  }
}
