namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplication))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class ApplicationGenerated : ConfigurationManagementObject {
        
        private RepositoryConfigurationChoice repositoryField;
        
        private System.Collections.Generic.List<string> relatedApplicationsField;
        
        private System.Collections.Generic.List<ApplicationParameter> parametersField;
        
        private System.Collections.Generic.List<Project> projectsField;
        
        private PropertyContextDefinition propertyContextField;
        
        private ReferencesConfiguration referencesConfigurationField;
        
        private System.Collections.Generic.List<Xsd2CodeFile> xsd2CodeFilesField;
        
        private System.Collections.Generic.List<WsdlFile> wsdlFilesField;
        
        private string nameField;
        
        private bool buildField;
        
        private bool buildFieldSpecified;
        
        private bool loadField;
        
        private bool processField;
        
        private string descriptionField;
        
        private string labelField;
        
        private string projectsPrefixField;
        
        private string baseDirField;
        
        private string newBaseDirField;
        
        private string generationInfoFolderField;
        
        private string additionalLoaderProjectsField;
        
        private bool addToPackageField;
        
        public ApplicationGenerated() {
            this.loadField = true;
            this.processField = true;
            this.addToPackageField = true;
        }
        
        public virtual RepositoryConfigurationChoice Repository {
            get {
                return this.repositoryField;
            }
            set {
                this.repositoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<string> RelatedApplications {
            get {
                return this.relatedApplicationsField;
            }
            set {
                this.relatedApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Param", IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationParameter> Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ServiceContractsCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(JavaRCP), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebSite", typeof(WebSiteProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(WindowsFormsCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WindowsService", typeof(WindowsServiceCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ServiceImplementationCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Setup", typeof(SetupProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ViewControllerCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebApplication", typeof(WebFronEndCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebContent", typeof(WebContentProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(MVCCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebService", typeof(WebServiceHostCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ModelCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ScriptsDataBaseLoader", typeof(ScriptsDataBaseLoaderProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CSharpAnyTesterClassLibrary", typeof(CSharpAnyTesterClassLibraryProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CSharpConsoleApplication), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CSharpTestsProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DataBaseLoader), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DataBaseSchema), IsNullable=false)]
        public virtual System.Collections.Generic.List<Project> Projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
            }
        }
        
        public virtual PropertyContextDefinition PropertyContext {
            get {
                return this.propertyContextField;
            }
            set {
                this.propertyContextField = value;
            }
        }
        
        public virtual ReferencesConfiguration ReferencesConfiguration {
            get {
                return this.referencesConfigurationField;
            }
            set {
                this.referencesConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public virtual System.Collections.Generic.List<Xsd2CodeFile> Xsd2CodeFiles {
            get {
                return this.xsd2CodeFilesField;
            }
            set {
                this.xsd2CodeFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public virtual System.Collections.Generic.List<WsdlFile> WsdlFiles {
            get {
                return this.wsdlFilesField;
            }
            set {
                this.wsdlFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool BuildSpecified {
            get {
                return this.buildFieldSpecified;
            }
            set {
                this.buildFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProjectsPrefix {
            get {
                return this.projectsPrefixField;
            }
            set {
                this.projectsPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BaseDir {
            get {
                return this.baseDirField;
            }
            set {
                this.baseDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NewBaseDir {
            get {
                return this.newBaseDirField;
            }
            set {
                this.newBaseDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string GenerationInfoFolder {
            get {
                return this.generationInfoFolderField;
            }
            set {
                this.generationInfoFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AdditionalLoaderProjects {
            get {
                return this.additionalLoaderProjectsField;
            }
            set {
                this.additionalLoaderProjectsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool AddToPackage {
            get {
                return this.addToPackageField;
            }
            set {
                this.addToPackageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplication))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class Application : ApplicationGenerated {
    }

}
