namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
  using System.Collections.Generic;


  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class WindowsServiceGenerated : EnvironmentHostObject
  {

    private List<Reference> dependenciesField;

    private WindowsServiceDeployMethodChoice deployMethodField;

    private string pathField;

    private bool shouldStartField;

    private string userNameField;

    private string passwordField;

    private bool copyBinField;

    public WindowsServiceGenerated()
    {
      this.shouldStartField = true;
      this.copyBinField = false;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReference), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Library", typeof(LibraryReference), IsNullable=false)]
    public virtual List<Reference> Dependencies
    {
      get
      {
        return this.dependenciesField;
      }
      set
      {
        this.dependenciesField = value;
      }
    }

    /// <remarks/>
    public virtual WindowsServiceDeployMethodChoice DeployMethod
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
    [System.ComponentModel.DefaultValueAttribute(true)]
    public virtual bool ShouldStart
    {
      get
      {
        return this.shouldStartField;
      }
      set
      {
        this.shouldStartField = value;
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
    [System.ComponentModel.DefaultValueAttribute(false)]
    public virtual bool CopyBin
    {
      get
      {
        return this.copyBinField;
      }
      set
      {
        this.copyBinField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class WindowsService : WindowsServiceGenerated
  {
    public WindowsService()
    {
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class WindowsServiceDeployMethodChoiceGenerated
  {

    private DeployMethod itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCopy", typeof(NetworkFolderCopyDeployMethod))]
    [System.Xml.Serialization.XmlElementAttribute("YAJSW", typeof(YAJSWDeployMethod))]
    [System.Xml.Serialization.XmlElementAttribute("FolderCopy", typeof(FolderCopyDeployMethod))]
    [System.Xml.Serialization.XmlElementAttribute("FolderCopyLink", typeof(FolderCopyLinkDeployMethod))]
    public virtual DeployMethod Item
    {
      get
      {
        return this.itemField;
      }
      set
      {
        this.itemField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class WindowsServiceDeployMethodChoice : WindowsServiceDeployMethodChoiceGenerated
  {
    public WindowsServiceDeployMethodChoice()
    {
    }
  }
}
