#pragma warning disable 1591

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ContextCollectionGenerated {
        
        private System.Collections.Generic.List<Context> contextField;
        
        [System.Xml.Serialization.XmlElementAttribute("Context")]
        public virtual System.Collections.Generic.List<Context> Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ContextCollection : ContextCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class StoreCollectionGenerated {
        
        private System.Collections.Generic.List<Store> storeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Store")]
        public virtual System.Collections.Generic.List<Store> Store {
            get {
                return this.storeField;
            }
            set {
                this.storeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class StoreCollection : StoreCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class PrivateKeyGenerated {
        
        private System.Collections.Generic.List<SecurityCollection> securityField;
        
        [System.Xml.Serialization.XmlElementAttribute("Security")]
        public virtual System.Collections.Generic.List<SecurityCollection> Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class PrivateKey : PrivateKeyGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ApplicationPoolCollectionGenerated {
        
        private System.Collections.Generic.List<ApplicationPool> applicationPoolField;
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationPool")]
        public virtual System.Collections.Generic.List<ApplicationPool> ApplicationPool {
            get {
                return this.applicationPoolField;
            }
            set {
                this.applicationPoolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ApplicationPoolCollection : ApplicationPoolCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class BindingCollectionGenerated {
        
        private System.Collections.Generic.List<Binding> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("FTP", typeof(FTPBinding))]
        [System.Xml.Serialization.XmlElementAttribute("NETTCP", typeof(NETTCPBinding))]
        [System.Xml.Serialization.XmlElementAttribute("HTTP", typeof(HTTPBinding))]
        [System.Xml.Serialization.XmlElementAttribute("HTTPS", typeof(HTTPSBinding))]
        public virtual System.Collections.Generic.List<Binding> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class BindingCollection : BindingCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class VirtualDirectoryCollectionGenerated {
        
        private System.Collections.Generic.List<VirtualDirectory> virtualDirectoryField;
        
        [System.Xml.Serialization.XmlElementAttribute("VirtualDirectory")]
        public virtual System.Collections.Generic.List<VirtualDirectory> VirtualDirectory {
            get {
                return this.virtualDirectoryField;
            }
            set {
                this.virtualDirectoryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class VirtualDirectoryCollection : VirtualDirectoryCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class DatabaseInstanceCollectionGenerated {
        
        private System.Collections.Generic.List<DatabaseInstance> instanceField;
        
        [System.Xml.Serialization.XmlElementAttribute("Instance")]
        public virtual System.Collections.Generic.List<DatabaseInstance> Instance {
            get {
                return this.instanceField;
            }
            set {
                this.instanceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class DatabaseInstanceCollection : DatabaseInstanceCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class FolderCollectionGenerated {
        
        private System.Collections.Generic.List<Folder> folderField;
        
        [System.Xml.Serialization.XmlElementAttribute("Folder")]
        public virtual System.Collections.Generic.List<Folder> Folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class FolderCollection : FolderCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class PermissionsGenerated {
        
        private System.Collections.Generic.List<SecurityCollection> permissionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Permission")]
        public virtual System.Collections.Generic.List<SecurityCollection> Permission {
            get {
                return this.permissionField;
            }
            set {
                this.permissionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class Permissions : PermissionsGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ExternalApplicationCollectionGenerated {
        
        private System.Collections.Generic.List<ExternalApplication> externalApplicationField;
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalApplication")]
        public virtual System.Collections.Generic.List<ExternalApplication> ExternalApplication {
            get {
                return this.externalApplicationField;
            }
            set {
                this.externalApplicationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ExternalApplicationCollection : ExternalApplicationCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class WindowsServiceCollectionGenerated {
        
        private System.Collections.Generic.List<WindowsService> windowsServiceField;
        
        [System.Xml.Serialization.XmlElementAttribute("WindowsService")]
        public virtual System.Collections.Generic.List<WindowsService> WindowsService {
            get {
                return this.windowsServiceField;
            }
            set {
                this.windowsServiceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class WindowsServiceCollection : WindowsServiceCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class DeploySourceCollectionGenerated {
        
        private System.Collections.Generic.List<object> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Project", typeof(ProjectReferenceDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Actions", typeof(ActionsCollection))]
        [System.Xml.Serialization.XmlElementAttribute("File", typeof(FileDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Folder", typeof(FolderDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Jar", typeof(JarDeploySource))]
        public virtual System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class DeploySourceCollection : DeploySourceCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class PortableapplicationDeployMethodArgumentCollectionGenerated {
        
        private System.Collections.Generic.List<PortableapplicationDeployMethodArgument> argField;
        
        [System.Xml.Serialization.XmlElementAttribute("Arg")]
        public virtual System.Collections.Generic.List<PortableapplicationDeployMethodArgument> Arg {
            get {
                return this.argField;
            }
            set {
                this.argField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class PortableapplicationDeployMethodArgumentCollection : PortableapplicationDeployMethodArgumentCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class YAJSWDeployMethodArgumentCollectionGenerated {
        
        private System.Collections.Generic.List<YAJSWDeployMethodArgument> argField;
        
        [System.Xml.Serialization.XmlElementAttribute("Arg")]
        public virtual System.Collections.Generic.List<YAJSWDeployMethodArgument> Arg {
            get {
                return this.argField;
            }
            set {
                this.argField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class YAJSWDeployMethodArgumentCollection : YAJSWDeployMethodArgumentCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class Xsd2CodeFileCollectionGenerated {
        
        private System.Collections.Generic.List<Xsd2CodeFile> fileField;
        
        [System.Xml.Serialization.XmlElementAttribute("File")]
        public virtual System.Collections.Generic.List<Xsd2CodeFile> File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class Xsd2CodeFileCollection : Xsd2CodeFileCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class WsdlFileCollectionGenerated {
        
        private System.Collections.Generic.List<WsdlFile> fileField;
        
        [System.Xml.Serialization.XmlElementAttribute("File")]
        public virtual System.Collections.Generic.List<WsdlFile> File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class WsdlFileCollection : WsdlFileCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ApplicationPropertiesOverridesCollectionGenerated {
        
        private System.Collections.Generic.List<ApplicationPropertiesOverrides> applicationField;
        
        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<ApplicationPropertiesOverrides> Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ApplicationPropertiesOverridesCollection : ApplicationPropertiesOverridesCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ProjectPropertiesOverridesCollectionGenerated {
        
        private System.Collections.Generic.List<ProjectPropertiesOverrides> projectField;
        
        [System.Xml.Serialization.XmlElementAttribute("Project")]
        public virtual System.Collections.Generic.List<ProjectPropertiesOverrides> Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ProjectPropertiesOverridesCollection : ProjectPropertiesOverridesCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ServiceReferenceCollectionGenerated {
        
        private System.Collections.Generic.List<ServiceReference> serviceField;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public virtual System.Collections.Generic.List<ServiceReference> Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    public class ServiceReferenceCollection : ServiceReferenceCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    public class PropertyContextDefinitionCollectionGenerated {
        
        private System.Collections.Generic.List<PropertyContextDefinition> contextField;
        
        [System.Xml.Serialization.XmlElementAttribute("Context")]
        public virtual System.Collections.Generic.List<PropertyContextDefinition> Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyContextDefinitionCollection : PropertyContextDefinitionCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyDefinitionCollection1Generated {
        
        private System.Collections.Generic.List<PropertyDefinition> propertyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Property")]
        public virtual System.Collections.Generic.List<PropertyDefinition> Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PropertyDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute("PropertyDefinitionCollection", Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyDefinitionCollection1 : PropertyDefinitionCollection1Generated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyOverrideDefinitionCollectionGenerated {
        
        private System.Collections.Generic.List<PropertyOverrideDefinition> overrideField;
        
        [System.Xml.Serialization.XmlElementAttribute("Override")]
        public virtual System.Collections.Generic.List<PropertyOverrideDefinition> Override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=true)]
    public class PropertyOverrideDefinitionCollection : PropertyOverrideDefinitionCollectionGenerated {
    }
}
#pragma warning restore 1591
