namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
  using System.Collections.Generic;


  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class FolderGenerated : EnvironmentHostObject
  {

    private List<SecurityCollection> permissionsField;

    private Share shareField;

    private FolderDeployMethodChoice deployMethodField;

    private List<Folder> childsField;

    private string pathField;

    private string groupField;

    private bool loaderDependentField;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Permission", IsNullable=false)]
    public virtual List<SecurityCollection> Permissions
    {
      get
      {
        return this.permissionsField;
      }
      set
      {
        this.permissionsField = value;
      }
    }

    /// <remarks/>
    public virtual Share Share
    {
      get
      {
        return this.shareField;
      }
      set
      {
        this.shareField = value;
      }
    }

    /// <remarks/>
    public virtual FolderDeployMethodChoice DeployMethod
    {
      get
      {
        return this.deployMethodField;
      }
      set
      {
        this.deployMethodField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute(typeof(Folder), IsNullable=false)]
    public virtual List<Folder> Childs
    {
      get
      {
        return this.childsField;
      }
      set
      {
        this.childsField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string Path
    {
      get
      {
        return this.pathField;
      }
      set
      {
        this.pathField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual string Group
    {
      get
      {
        return this.groupField;
      }
      set
      {
        this.groupField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public virtual bool LoaderDependent
    {
      get
      {
        return this.loaderDependentField;
      }
      set
      {
        this.loaderDependentField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class Folder : FolderGenerated
  {
    public Folder()
    {
    }
  }
}
