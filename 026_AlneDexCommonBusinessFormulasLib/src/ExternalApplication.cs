namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ExternalApplicationGenerated : EnvironmentHostObject
  {

    private ExternalApplicationDeployMethodChoice deployMethodField;

    private string pathField;

    private string executableField;

    /// <remarks/>
    public virtual ExternalApplicationDeployMethodChoice DeployMethod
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
    public virtual string Executable
    {
      get
      {
        return this.executableField;
      }
      set
      {
        this.executableField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ExternalApplication : ExternalApplicationGenerated
  {
    public ExternalApplication()
    {
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
  public class ExternalApplicationDeployMethodChoiceGenerated
  {

    private DeployMethod itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ConsoleApplication", typeof(ConsoleApplicationDeployMethod))]
    [System.Xml.Serialization.XmlElementAttribute("PortableApplication", typeof(PortableApplicationDeployMethod))]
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
  public class ExternalApplicationDeployMethodChoice : ExternalApplicationDeployMethodChoiceGenerated
  {
    public ExternalApplicationDeployMethodChoice()
    {
    }
  }
}
