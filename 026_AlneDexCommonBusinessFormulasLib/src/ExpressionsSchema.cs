using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class SpecificProjectReleaseGenerated : CompiledProjectRelease
    {

        private int revisionNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int RevisionNumber
        {
            get
            {
                return this.revisionNumberField;
            }
            set
            {
                this.revisionNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("SpecificProjectRelease", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class SpecificProjectRelease : SpecificProjectReleaseGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LocalProjectReleaseGenerated : CompiledProjectRelease
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LocalProjectRelease", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LocalProjectRelease : LocalProjectReleaseGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NightlyProjectReleaseGenerated : CompiledProjectRelease
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("NightlyProjectRelease", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NightlyProjectRelease : NightlyProjectReleaseGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class StableProjectReleaseGenerated : CompiledProjectRelease
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("StableProjectRelease", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class StableProjectRelease : StableProjectReleaseGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ReferencesConfigurationGenerated
    {

        private ProjectReleaseChoice defaultProjectReferenceReleaseField;

        private System.Collections.Generic.List<LibraryReferenceConfiguration> referencedLibrariesField;

        private ApplicationReferenceConfigurationCollection referencedApplicationsField;

        public virtual ProjectReleaseChoice DefaultProjectReferenceRelease
        {
            get
            {
                return this.defaultProjectReferenceReleaseField;
            }
            set
            {
                this.defaultProjectReferenceReleaseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Library", IsNullable = false)]
        public virtual System.Collections.Generic.List<LibraryReferenceConfiguration> ReferencedLibraries
        {
            get
            {
                return this.referencedLibrariesField;
            }
            set
            {
                this.referencedLibrariesField = value;
            }
        }

        public virtual ApplicationReferenceConfigurationCollection ReferencedApplications
        {
            get
            {
                return this.referencedApplicationsField;
            }
            set
            {
                this.referencedApplicationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencesConfiguration", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ReferencesConfiguration : ReferencesConfigurationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel",IsNullable = true)]
    public class LibraryReferenceConfigurationGenerated
    {

        private LibraryReferenceConfigurationLocationChoice locationField;

        private string nameField;

        public virtual LibraryReferenceConfigurationLocationChoice Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LibraryReferenceConfiguration", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfiguration : LibraryReferenceConfigurationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationLocationChoiceGenerated
    {

        private LibraryReferenceConfigurationLocation itemField;

        [System.Xml.Serialization.XmlElementAttribute("AppLibrariesFolder", typeof(LibraryReferenceConfigurationApplicationLibrariesFolderLocation))]
        [System.Xml.Serialization.XmlElementAttribute("GAC", typeof(LibraryReferenceConfigurationGACLocation))]
        [System.Xml.Serialization.XmlElementAttribute("LibrariesFolder", typeof(LibraryReferenceConfigurationLibrariesFolderLocation))]
        public virtual LibraryReferenceConfigurationLocation Item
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LibraryReferenceConfigurationLocationChoice", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationLocationChoice : LibraryReferenceConfigurationLocationChoiceGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReferenceConfigurationLibrariesFolderLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReferenceConfigurationApplicationLibrariesFolderLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReferenceConfigurationGACLocation))]
    public class LibraryReferenceConfigurationLocationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LibraryReferenceConfigurationLocation", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReferenceConfigurationLibrariesFolderLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReferenceConfigurationApplicationLibrariesFolderLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReferenceConfigurationGACLocation))]
    public class LibraryReferenceConfigurationLocation : LibraryReferenceConfigurationLocationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel",IsNullable = true)]
    public class LibraryReferenceConfigurationApplicationLibrariesFolderLocationGenerated : LibraryReferenceConfigurationLocation
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LibraryReferenceConfigurationApplicationLibrariesFolderLocation", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationApplicationLibrariesFolderLocation : LibraryReferenceConfigurationApplicationLibrariesFolderLocationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationLibrariesFolderLocationGenerated : LibraryReferenceConfigurationLocation
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LibraryReferenceConfigurationLibrariesFolderLocation", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationLibrariesFolderLocation : LibraryReferenceConfigurationLibrariesFolderLocationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationGACLocationGenerated : LibraryReferenceConfigurationLocation
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("LibraryReferenceConfigurationGACLocation", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibraryReferenceConfigurationGACLocation : LibraryReferenceConfigurationGACLocationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ApplicationReferenceConfigurationCollectionGenerated
    {

        private ProjectReleaseChoice defaultProjectReferenceReleaseField;

        private System.Collections.Generic.List<ApplicationReferenceConfiguration> applicationField;

        public virtual ProjectReleaseChoice DefaultProjectReferenceRelease
        {
            get
            {
                return this.defaultProjectReferenceReleaseField;
            }
            set
            {
                this.defaultProjectReferenceReleaseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Application")]
        public virtual System.Collections.Generic.List<ApplicationReferenceConfiguration> Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationReferenceConfigurationCollection", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ApplicationReferenceConfigurationCollection : ApplicationReferenceConfigurationCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ApplicationReferenceConfigurationGenerated
    {

        private ProjectReleaseChoice defaultProjectReferenceReleaseField;

        private System.Collections.Generic.List<ProjectReferenceConfiguration> projectsField;

        private string nameField;

        public virtual ProjectReleaseChoice DefaultProjectReferenceRelease
        {
            get
            {
                return this.defaultProjectReferenceReleaseField;
            }
            set
            {
                this.defaultProjectReferenceReleaseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Project", IsNullable = false)]
        public virtual System.Collections.Generic.List<ProjectReferenceConfiguration> Projects
        {
            get
            {
                return this.projectsField;
            }
            set
            {
                this.projectsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationReferenceConfiguration", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ApplicationReferenceConfiguration : ApplicationReferenceConfigurationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ProjectReferenceConfigurationGenerated
    {

        private ProjectReleaseChoice releaseField;

        private string nameField;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("ProjectReferenceConfiguration", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ProjectReferenceConfiguration : ProjectReferenceConfigurationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = false)]
    public class BuildConfigurationGenerated
    {

        private ProjectReleaseChoice defaultProjectReferenceReleaseField;

        private System.Collections.Generic.List<LibraryReferenceConfiguration> referencedLibrariesField;

        private System.Collections.Generic.List<ApplicationBuildConfiguration> applicationsConfigurationField;

        private System.Collections.Generic.List<TransformerOptions> transformersField;

        private ApplicationsToProcessMode applicationsToProcessField;

        public BuildConfigurationGenerated()
        {
            this.applicationsToProcessField = ApplicationsToProcessMode.AllInSourceMode;
        }

        public virtual ProjectReleaseChoice DefaultProjectReferenceRelease
        {
            get
            {
                return this.defaultProjectReferenceReleaseField;
            }
            set
            {
                this.defaultProjectReferenceReleaseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Library", IsNullable = false)]
        public virtual System.Collections.Generic.List<LibraryReferenceConfiguration> ReferencedLibraries
        {
            get
            {
                return this.referencedLibrariesField;
            }
            set
            {
                this.referencedLibrariesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable = false)]
        public virtual System.Collections.Generic.List<ApplicationBuildConfiguration> ApplicationsConfiguration
        {
            get
            {
                return this.applicationsConfigurationField;
            }
            set
            {
                this.applicationsConfigurationField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Transformer", IsNullable = false)]
        public virtual System.Collections.Generic.List<TransformerOptions> Transformers
        {
            get
            {
                return this.transformersField;
            }
            set
            {
                this.transformersField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(ApplicationsToProcessMode.AllInSourceMode)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ApplicationsToProcessMode ApplicationsToProcess
        {
            get
            {
                return this.applicationsToProcessField;
            }
            set
            {
                this.applicationsToProcessField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("BuildConfiguration", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = false)]
    public class BuildConfiguration : BuildConfigurationGenerated
    {
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NextVisionDatabaseApplicationGroupGenerated
    {

        private string nameField;

        private string filePathField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FilePath
        {
            get
            {
                return this.filePathField;
            }
            set
            {
                this.filePathField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("NextVisionDatabaseApplicationGroup", Namespace= "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NextVisionDatabaseApplicationGroup : NextVisionDatabaseApplicationGroupGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NextVisionApplicationGenerated
    {

        private System.Collections.Generic.List<NextVisionDatabaseApplicationGroup> applicationsField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("Applications")]
        public virtual System.Collections.Generic.List<NextVisionDatabaseApplicationGroup> Applications
        {
            get
            {
                return this.applicationsField;
            }
            set
            {
                this.applicationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("NextVisionApplication", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NextVisionApplication : NextVisionApplicationGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class DeployGroupGenerated
    {

        private string nameField;

        private string descriptionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("DeployGroup", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class DeployGroup : DeployGroupGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ApplicationToParseGenerated
    {

        private string nameField;

        private string filePathField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FilePath
        {
            get
            {
                return this.filePathField;
            }
            set
            {
                this.filePathField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationToParse", Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ApplicationToParse : ApplicationToParseGenerated
    {
    }
}
