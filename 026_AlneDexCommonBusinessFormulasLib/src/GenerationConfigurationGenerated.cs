namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    public class GenerationConfigurationGenerated {
        
        private System.Collections.Generic.List<ApplicationToParse> applicationsField;
        
        private System.Collections.Generic.List<DeployGroup> deployGroupsField;
        
        private ProjectReleaseChoice defaultApplicationsModeField;
        
        private System.Collections.Generic.List<LibraryReferenceConfiguration> referencedLibrariesField;
        
        private System.Collections.Generic.List<NextVisionApplication> nextVisionApplicationsField;
        
        private string releasesFolderField;
        
        private string environmentsFolderField;
        
        private string generationInfoFolderField;
        
        private string applicationsOutputBaseFolderField;
        
        private string stableReleaseFolderField;
        
        private string nightlyReleaseBaseFolderField;
        
        private string localReleaseBaseFolderField;
        
        private string pageIdsFilePathField;
        
        private string configurationManagementOutputBaseFolderField;
        
        private string newBaseDirField;
        
        private string testsFolderField;
        
        private string temporaryFolderField;
        
        private string defaultReleaseClassField;
        
        private string sharedModelsFolderField;
        
        private string librariesFolderField;

        private bool generateGenericEventsField = false;

        private bool generateDeveloperResourcesFilesField = false;

        private string localWebSiteNameField;
        
        private string sCMWebSiteNameField;
        
        private string nextVisionBasePathField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationToParse> Applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Group", IsNullable=false)]
        public virtual System.Collections.Generic.List<DeployGroup> DeployGroups {
            get {
                return this.deployGroupsField;
            }
            set {
                this.deployGroupsField = value;
            }
        }
        
        public virtual ProjectReleaseChoice DefaultApplicationsMode {
            get {
                return this.defaultApplicationsModeField;
            }
            set {
                this.defaultApplicationsModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", IsNullable=false)]
        public virtual System.Collections.Generic.List<LibraryReferenceConfiguration> ReferencedLibraries {
            get {
                return this.referencedLibrariesField;
            }
            set {
                this.referencedLibrariesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<NextVisionApplication> NextVisionApplications {
            get {
                return this.nextVisionApplicationsField;
            }
            set {
                this.nextVisionApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ReleasesFolder {
            get {
                return this.releasesFolderField;
            }
            set {
                this.releasesFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnvironmentsFolder {
            get {
                return this.environmentsFolderField;
            }
            set {
                this.environmentsFolderField = value;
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
        public virtual string ApplicationsOutputBaseFolder {
            get {
                return this.applicationsOutputBaseFolderField;
            }
            set {
                this.applicationsOutputBaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string StableReleaseFolder {
            get {
                return this.stableReleaseFolderField;
            }
            set {
                this.stableReleaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NightlyReleaseBaseFolder {
            get {
                return this.nightlyReleaseBaseFolderField;
            }
            set {
                this.nightlyReleaseBaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LocalReleaseBaseFolder {
            get {
                return this.localReleaseBaseFolderField;
            }
            set {
                this.localReleaseBaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PageIdsFilePath {
            get {
                return this.pageIdsFilePathField;
            }
            set {
                this.pageIdsFilePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ConfigurationManagementOutputBaseFolder {
            get {
                return this.configurationManagementOutputBaseFolderField;
            }
            set {
                this.configurationManagementOutputBaseFolderField = value;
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
        public virtual string TestsFolder {
            get {
                return this.testsFolderField;
            }
            set {
                this.testsFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string TemporaryFolder {
            get {
                return this.temporaryFolderField;
            }
            set {
                this.temporaryFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DefaultReleaseClass {
            get {
                return this.defaultReleaseClassField;
            }
            set {
                this.defaultReleaseClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SharedModelsFolder {
            get {
                return this.sharedModelsFolderField;
            }
            set {
                this.sharedModelsFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LibrariesFolder {
            get {
                return this.librariesFolderField;
            }
            set {
                this.librariesFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateGenericEvents {
            get {
                return this.generateGenericEventsField;
            }
            set {
                this.generateGenericEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateDeveloperResourcesFiles {
            get {
                return this.generateDeveloperResourcesFilesField;
            }
            set {
                this.generateDeveloperResourcesFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LocalWebSiteName {
            get {
                return this.localWebSiteNameField;
            }
            set {
                this.localWebSiteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SCMWebSiteName {
            get {
                return this.sCMWebSiteNameField;
            }
            set {
                this.sCMWebSiteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NextVisionBasePath {
            get {
                return this.nextVisionBasePathField;
            }
            set {
                this.nextVisionBasePathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class GenerationConfiguration : GenerationConfigurationGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SCMWebManagerConfigGenerated {
        
        private VirtualDirectoryDeployMethodChoice deployMethodField;
        
        private string applicationPathField;
        
        public virtual VirtualDirectoryDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationPath {
            get {
                return this.applicationPathField;
            }
            set {
                this.applicationPathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SCMWebManagerConfig : SCMWebManagerConfigGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class VirtualDirectoryDeployMethodChoiceGenerated {
        
        private DeployMethod itemField;

        [System.Xml.Serialization.XmlElementAttribute("FolderCopy", typeof(FolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("None", typeof(NoneDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCopyLink", typeof(FolderCopyLinkDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("MSDeploy", typeof(MSDeployDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCopy", typeof(NetworkFolderCopyDeployMethod))]
        public virtual DeployMethod Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class VirtualDirectoryDeployMethodChoice : VirtualDirectoryDeployMethodChoiceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileCopyDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderCreateDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSDeployDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(YAJSWDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsoleApplicationDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderRenameDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortableApplicationDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkFolderCreateDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoneDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkFolderCopyDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderCopyLinkDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderCopyDeployMethod))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileCopyDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderCreateDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSDeployDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(YAJSWDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsoleApplicationDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderRenameDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortableApplicationDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkFolderCreateDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoneDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkFolderCopyDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderCopyLinkDeployMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderCopyDeployMethod))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public abstract class DeployMethod : DeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderCopyDeployMethodGenerated : DeployMethod {
        
        private string destinationFolderField;
        
        private bool useSymLinksField = true;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DestinationFolder {
            get {
                return this.destinationFolderField;
            }
            set {
                this.destinationFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool UseSymLinks {
            get {
                return this.useSymLinksField;
            }
            set {
                this.useSymLinksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderCopyDeployMethod : FolderCopyDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class NetworkFolderCreateDeployMethodGenerated : DeployMethod {
        
        private string hostField;
        
        private string networkDriveField;
        
        private string relativeDestinationFolderField;
        
        private bool recursiveField;
        
        private bool recursiveFieldSpecified;
        
        private bool useSymLinksField = true;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NetworkDrive {
            get {
                return this.networkDriveField;
            }
            set {
                this.networkDriveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RelativeDestinationFolder {
            get {
                return this.relativeDestinationFolderField;
            }
            set {
                this.relativeDestinationFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RecursiveSpecified {
            get {
                return this.recursiveFieldSpecified;
            }
            set {
                this.recursiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool UseSymLinks {
            get {
                return this.useSymLinksField;
            }
            set {
                this.useSymLinksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class NetworkFolderCreateDeployMethod : NetworkFolderCreateDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class NetworkFolderCopyDeployMethodGenerated : DeployMethod {
        
        private string hostField;
        
        private string networkDriveField;
        
        private string relativeDestinationFolderField;
        
        private bool recursiveField;
        
        private bool recursiveFieldSpecified;
        
        private bool useSymLinksField = true;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NetworkDrive {
            get {
                return this.networkDriveField;
            }
            set {
                this.networkDriveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RelativeDestinationFolder {
            get {
                return this.relativeDestinationFolderField;
            }
            set {
                this.relativeDestinationFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RecursiveSpecified {
            get {
                return this.recursiveFieldSpecified;
            }
            set {
                this.recursiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool UseSymLinks {
            get {
                return this.useSymLinksField;
            }
            set {
                this.useSymLinksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class NetworkFolderCopyDeployMethod : NetworkFolderCopyDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderCreateDeployMethodGenerated : DeployMethod {
        
        private string destinationFolderField;
        
        private bool useSymLinksField = true;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DestinationFolder {
            get {
                return this.destinationFolderField;
            }
            set {
                this.destinationFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool UseSymLinks {
            get {
                return this.useSymLinksField;
            }
            set {
                this.useSymLinksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderCreateDeployMethod : FolderCreateDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderCopyLinkDeployMethodGenerated : DeployMethod {
        
        private string destinationFolderField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DestinationFolder {
            get {
                return this.destinationFolderField;
            }
            set {
                this.destinationFolderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderCopyLinkDeployMethod : FolderCopyLinkDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class YAJSWDeployMethodGenerated : DeployMethod {
        
        private System.Collections.Generic.List<YAJSWDeployMethodArgument> argumentsField;
        
        private string commandField = "java";
        
        private string classPathField;
        
        private string workingDirField;
        
        private string remoteModelDirField;
        
        private string remoteJavaField;
        
        private string remoteWrapperTrayPortField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Arg", IsNullable=false)]
        public virtual System.Collections.Generic.List<YAJSWDeployMethodArgument> Arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("java")]
        public virtual string Command {
            get {
                return this.commandField;
            }
            set {
                this.commandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ClassPath {
            get {
                return this.classPathField;
            }
            set {
                this.classPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string WorkingDir {
            get {
                return this.workingDirField;
            }
            set {
                this.workingDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RemoteModelDir {
            get {
                return this.remoteModelDirField;
            }
            set {
                this.remoteModelDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RemoteJava {
            get {
                return this.remoteJavaField;
            }
            set {
                this.remoteJavaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RemoteWrapperTrayPort {
            get {
                return this.remoteWrapperTrayPortField;
            }
            set {
                this.remoteWrapperTrayPortField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class YAJSWDeployMethod : YAJSWDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class YAJSWDeployMethodArgumentGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class YAJSWDeployMethodArgument : YAJSWDeployMethodArgumentGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class PortableApplicationDeployMethodGenerated : DeployMethod {
        
        private System.Collections.Generic.List<PortableapplicationDeployMethodArgument> argumentsField;
        
        private string workingDirField;
        
        private string pluginDirField;
        
        private string featureDirField;
        
        private string remoteUpdateSiteDirField;
        
        private string localUpdateSiteDirField;
        
        private string zipFileField;
        
        private string buildFileField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Arg", IsNullable=false)]
        public virtual System.Collections.Generic.List<PortableapplicationDeployMethodArgument> Arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string WorkingDir {
            get {
                return this.workingDirField;
            }
            set {
                this.workingDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PluginDir {
            get {
                return this.pluginDirField;
            }
            set {
                this.pluginDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FeatureDir {
            get {
                return this.featureDirField;
            }
            set {
                this.featureDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string RemoteUpdateSiteDir {
            get {
                return this.remoteUpdateSiteDirField;
            }
            set {
                this.remoteUpdateSiteDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LocalUpdateSiteDir {
            get {
                return this.localUpdateSiteDirField;
            }
            set {
                this.localUpdateSiteDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ZipFile {
            get {
                return this.zipFileField;
            }
            set {
                this.zipFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BuildFile {
            get {
                return this.buildFileField;
            }
            set {
                this.buildFileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class PortableApplicationDeployMethod : PortableApplicationDeployMethodGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class PortableapplicationDeployMethodArgumentGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class PortableapplicationDeployMethodArgument : PortableapplicationDeployMethodArgumentGenerated {
    }
}
