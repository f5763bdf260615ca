namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class MachineGenerated {
        
        private System.Collections.Generic.List<Account> accountsField;
        
        private System.Collections.Generic.List<Context> certificatesField;
        
        private System.Collections.Generic.List<DatabaseInstance> databaseInstancesField;
        
        private System.Collections.Generic.List<ApplicationPool> applicationPoolsField;
        
        private System.Collections.Generic.List<Binding> bindingsField;
        
        private System.Collections.Generic.List<FTPSite> fTPSitesField;
        
        private System.Collections.Generic.List<WebSite> webSitesField;
        
        private System.Collections.Generic.List<WindowsService> windowsServicesField;
        
        private System.Collections.Generic.List<ExternalApplication> externalApplicationsField;
        
        private System.Collections.Generic.List<Folder> foldersField;
        
        private PropertyContextDefinition propertyContextField;
        
        private string nameField;
        
        private string ipField;
        
        private string userField;
        
        private string passwordField;
        
        private bool useCredentialsField;
        
        private string descriptionField;
        
        private string labelField;
        
        private bool useSCMAppsField;
        
        public MachineGenerated() {
            this.useSCMAppsField = true;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(UserAccount), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(GroupAccount), IsNullable=false)]
        public virtual System.Collections.Generic.List<Account> Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Context> Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Instance", IsNullable=false)]
        public virtual System.Collections.Generic.List<DatabaseInstance> DatabaseInstances {
            get {
                return this.databaseInstancesField;
            }
            set {
                this.databaseInstancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationPool> ApplicationPools {
            get {
                return this.applicationPoolsField;
            }
            set {
                this.applicationPoolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FTP", typeof(FTPBinding), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HTTP", typeof(HTTPBinding), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HTTPS", typeof(HTTPSBinding), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NETTCP", typeof(NETTCPBinding), IsNullable=false)]
        public virtual System.Collections.Generic.List<Binding> Bindings {
            get {
                return this.bindingsField;
            }
            set {
                this.bindingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<FTPSite> FTPSites {
            get {
                return this.fTPSitesField;
            }
            set {
                this.fTPSitesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<WebSite> WebSites {
            get {
                return this.webSitesField;
            }
            set {
                this.webSitesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<WindowsService> WindowsServices {
            get {
                return this.windowsServicesField;
            }
            set {
                this.windowsServicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ExternalApplication> ExternalApplications {
            get {
                return this.externalApplicationsField;
            }
            set {
                this.externalApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Folder> Folders {
            get {
                return this.foldersField;
            }
            set {
                this.foldersField = value;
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
        public virtual string IP {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseCredentials {
            get {
                return this.useCredentialsField;
            }
            set {
                this.useCredentialsField = value;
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool UseSCMApps {
            get {
                return this.useSCMAppsField;
            }
            set {
                this.useSCMAppsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class Machine : MachineGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationPool))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Domain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentHostObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDirectory))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class EnvironmentObjectGenerated {
        
        private System.Collections.Generic.List<DeployGroupReference> deployGroupsField;
        
        private PropertyContextDefinition propertyContextField;
        
        private string nameField;
        
        private string applicationGroupField;
        
        private bool prependPrefixField;
        
        private bool deployOnlyWithDeployGroupsField;
        
        private string sQLPhysicalPathField;
        
        private string logPhysicalPathField;
        
        public EnvironmentObjectGenerated() {
            this.prependPrefixField = true;
            this.deployOnlyWithDeployGroupsField = false;
            this.sQLPhysicalPathField = "";
            this.logPhysicalPathField = "";
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Group", IsNullable=false)]
        public virtual System.Collections.Generic.List<DeployGroupReference> DeployGroups {
            get {
                return this.deployGroupsField;
            }
            set {
                this.deployGroupsField = value;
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
        public virtual string ApplicationGroup {
            get {
                return this.applicationGroupField;
            }
            set {
                this.applicationGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool PrependPrefix {
            get {
                return this.prependPrefixField;
            }
            set {
                this.prependPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DeployOnlyWithDeployGroups {
            get {
                return this.deployOnlyWithDeployGroupsField;
            }
            set {
                this.deployOnlyWithDeployGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public virtual string SQLPhysicalPath {
            get {
                return this.sQLPhysicalPathField;
            }
            set {
                this.sQLPhysicalPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public virtual string LogPhysicalPath {
            get {
                return this.logPhysicalPathField;
            }
            set {
                this.logPhysicalPathField = value;
            }
        }
    }

    [
        System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")
    ]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationPool))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Domain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentHostObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDirectory))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public abstract partial class EnvironmentObject : EnvironmentObjectGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class AccountGenerated : EnvironmentObject {
        
        private string locationField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class Account : AccountGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class GroupAccountGenerated : Account {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class GroupAccount : GroupAccountGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DeployGroupReferenceGenerated {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DeployGroupReference : DeployGroupReferenceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyContext", Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public partial class PropertyContextDefinitionGenerated {
        
        private System.Collections.Generic.List<PropertyDefinition> propertiesField;
        
        private System.Collections.Generic.List<PropertyOverrideDefinition> overridesField;
        
        private System.Collections.Generic.List<PropertyContextDefinition> childContextsField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Property", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyDefinition> Properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Override", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyOverrideDefinition> Overrides {
            get {
                return this.overridesField;
            }
            set {
                this.overridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Context", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyContextDefinition> ChildContexts {
            get {
                return this.childContextsField;
            }
            set {
                this.childContextsField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyContext", Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public partial class PropertyContextDefinition : PropertyContextDefinitionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public partial class PropertyDefinitionGenerated {
        
        private System.Collections.Generic.List<PropertyDefinition> propertiesField;
        
        private string nameField;
        
        private string valueField;
        
        private bool cacheField;
        
        private string descriptionField;
        
        private OverrideFileMode overrideFileModeField;
        
        public PropertyDefinitionGenerated() {
            this.cacheField = true;
            this.overrideFileModeField = AlneDex.CommonBusiness.FormulasLibrary.Expressions.OverrideFileMode.AppendProperties;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Property", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyDefinition> Properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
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
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Cache {
            get {
                return this.cacheField;
            }
            set {
                this.cacheField = value;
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
        [System.ComponentModel.DefaultValueAttribute(AlneDex.CommonBusiness.FormulasLibrary.Expressions.OverrideFileMode.AppendProperties)]
        public virtual OverrideFileMode OverrideFileMode {
            get {
                return this.overrideFileModeField;
            }
            set {
                this.overrideFileModeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public partial class PropertyDefinition : PropertyDefinitionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public partial class PropertyOverrideDefinitionGenerated {
        
        private string contextNameField;
        
        private string propertyNameField;
        
        private string valueField;
        
        private bool cacheField;
        
        public PropertyOverrideDefinitionGenerated() {
            this.cacheField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ContextName {
            get {
                return this.contextNameField;
            }
            set {
                this.contextNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PropertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Cache {
            get {
                return this.cacheField;
            }
            set {
                this.cacheField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public partial class PropertyOverrideDefinition : PropertyOverrideDefinitionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ApplicationPoolGenerated : EnvironmentObject {
        
        private ProcessModel processModelField;
        
        private FrameworkEnum frameworkVersionField;
        
        private PipelineModeEnum managedPipelineModeField;
        
        private int idleTimeOutField;
        
        private bool idleTimeOutFieldSpecified;
        
        private IdentityType identityTypeField;
        
        private bool identityTypeFieldSpecified;
        
        public virtual ProcessModel ProcessModel {
            get {
                return this.processModelField;
            }
            set {
                this.processModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual FrameworkEnum FrameworkVersion {
            get {
                return this.frameworkVersionField;
            }
            set {
                this.frameworkVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PipelineModeEnum ManagedPipelineMode {
            get {
                return this.managedPipelineModeField;
            }
            set {
                this.managedPipelineModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int IdleTimeOut {
            get {
                return this.idleTimeOutField;
            }
            set {
                this.idleTimeOutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IdleTimeOutSpecified {
            get {
                return this.idleTimeOutFieldSpecified;
            }
            set {
                this.idleTimeOutFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual IdentityType IdentityType {
            get {
                return this.identityTypeField;
            }
            set {
                this.identityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IdentityTypeSpecified {
            get {
                return this.identityTypeFieldSpecified;
            }
            set {
                this.identityTypeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ApplicationPool : ApplicationPoolGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ProcessModelGenerated {
        
        private Identity identityField;
        
        public virtual Identity Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ProcessModel : ProcessModelGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class IdentityGenerated {
        
        private AccountRefChoice accountField;
        
        public virtual AccountRefChoice Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class Identity : IdentityGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DomainGenerated : EnvironmentObject {
        
        private System.Collections.Generic.List<Account> accountsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(UserAccount), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(GroupAccount), IsNullable=false)]
        public virtual System.Collections.Generic.List<Account> Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class Domain : DomainGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDirectory))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class EnvironmentHostObjectGenerated : EnvironmentObject {
        
        private DeploySourceChoice sourceField;
        
        public virtual DeploySourceChoice Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDirectory))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public abstract partial class EnvironmentHostObject : EnvironmentHostObjectGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DeploySourceChoiceGenerated {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Jar", typeof(JarDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Project", typeof(ProjectReferenceDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("File", typeof(FileDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Folder", typeof(FolderDeploySource))]
        public virtual object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
