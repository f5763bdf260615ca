namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class EnvironmentGenerated : ConfigurationManagementObject {
        
        private System.Collections.Generic.List<ApplicationGroup> applicationGroupsField;
        
        private object defaultProjectReferenceReleaseForDeploysField;
        
        private PropertyContextDefinition propertyContextField;
        
        private System.Collections.Generic.List<ApplicationPropertiesOverrides> applicationPropertiesOverridesField;
        
        private System.Collections.Generic.List<Cluster> clustersField;
        
        private System.Collections.Generic.List<Machine> machinesField;
        
        private System.Collections.Generic.List<Domain> domainsField;
        
        private ProjectReleaseChoice releaseToDeployField;
        
        private BinariesDeploy binariesDeployField;
        
        private SCMApplications sCMApplicationsField;
        
        private string nameField;
        
        private string prefixField;
        
        private bool shouldAddPrefixToUrlField;
        
        private string labelField;
        
        private string descriptionField;

        public EnvironmentGenerated() {
            this.shouldAddPrefixToUrlField = true;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationGroup> ApplicationGroups {
            get {
                return this.applicationGroupsField;
            }
            set {
                this.applicationGroupsField = value;
            }
        }
        
        public virtual object DefaultProjectReferenceReleaseForDeploys {
            get {
                return this.defaultProjectReferenceReleaseForDeploysField;
            }
            set {
                this.defaultProjectReferenceReleaseForDeploysField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationPropertiesOverrides> ApplicationPropertiesOverrides {
            get {
                return this.applicationPropertiesOverridesField;
            }
            set {
                this.applicationPropertiesOverridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Cluster> Clusters {
            get {
                return this.clustersField;
            }
            set {
                this.clustersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Machine> Machines {
            get {
                return this.machinesField;
            }
            set {
                this.machinesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Domain> Domains {
            get {
                return this.domainsField;
            }
            set {
                this.domainsField = value;
            }
        }

        public virtual ProjectReleaseChoice ReleaseToDeploy {
            get {
                return this.releaseToDeployField;
            }
            set {
                this.releaseToDeployField = value;
            }
        }
        
        public virtual BinariesDeploy BinariesDeploy {
            get {
                return this.binariesDeployField;
            }
            set {
                this.binariesDeployField = value;
            }
        }
        
        public virtual SCMApplications SCMApplications {
            get {
                return this.sCMApplicationsField;
            }
            set {
                this.sCMApplicationsField = value;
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
        public virtual string Prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool ShouldAddPrefixToUrl {
            get {
                return this.shouldAddPrefixToUrlField;
            }
            set {
                this.shouldAddPrefixToUrlField = value;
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
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class Environment : EnvironmentGenerated {
    }
}
