namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class ConsoleApplicationDeployMethodGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod {
        
        private string envRideDirField;
        
        private string eventCatalogDataSourceField;
        
        private string eventCatalogSubscriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnvRideDir {
            get {
                return this.envRideDirField;
            }
            set {
                this.envRideDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EventCatalogDataSource {
            get {
                return this.eventCatalogDataSourceField;
            }
            set {
                this.eventCatalogDataSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EventCatalogSubscription {
            get {
                return this.eventCatalogSubscriptionField;
            }
            set {
                this.eventCatalogSubscriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ConsoleApplicationDeployMethod : AlneDex.CommonBusiness.FormulasLibrary.Expressions.ConsoleApplicationDeployMethodGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class MSDeployDeployMethodGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod {
        
        private string webSiteNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string WebSiteName {
            get {
                return this.webSiteNameField;
            }
            set {
                this.webSiteNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class MSDeployDeployMethod : AlneDex.CommonBusiness.FormulasLibrary.Expressions.MSDeployDeployMethodGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class FolderRenameDeployMethodGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class FolderRenameDeployMethod : AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderRenameDeployMethodGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class FileCopyDeployMethodGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class FileCopyDeployMethod : AlneDex.CommonBusiness.FormulasLibrary.Expressions.FileCopyDeployMethodGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NoneDeployMethodGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class NoneDeployMethod : AlneDex.CommonBusiness.FormulasLibrary.Expressions.NoneDeployMethodGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class SCMWebSiteConfigGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRefChoice applicationPoolAccountField;
        
        private string baseDirField;
        
        private int bindingPortField;
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRefChoice ApplicationPoolAccount {
            get {
                return this.applicationPoolAccountField;
            }
            set {
                this.applicationPoolAccountField = value;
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
        public virtual int BindingPort {
            get {
                return this.bindingPortField;
            }
            set {
                this.bindingPortField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class SCMWebSiteConfig : AlneDex.CommonBusiness.FormulasLibrary.Expressions.SCMWebSiteConfigGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class AccountRefChoiceGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRef itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DomainUserAccount", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainUserAccountRef))]
        [System.Xml.Serialization.XmlElementAttribute("DomainGroupAccount", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainGroupAccountRef))]
        [System.Xml.Serialization.XmlElementAttribute("UserAccount", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.UserAccountRef))]
        [System.Xml.Serialization.XmlElementAttribute("GroupAccount", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.GroupAccountRef))]
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRef Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class AccountRefChoice : AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRefChoiceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainUserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainGroupAccountRef))]
    public class AccountRefGenerated {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainUserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainGroupAccountRef))]
    public class AccountRef : AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRefGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainUserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainGroupAccountRef))]
    public class DomainAccountRefGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRef {
        
        private string domainNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainGroupAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainUserAccountRef))]
    public class DomainAccountRef : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainAccountRefGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class DomainGroupAccountRefGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainAccountRef {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class DomainGroupAccountRef : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainGroupAccountRefGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class GroupAccountRefGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRef {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class GroupAccountRef : AlneDex.CommonBusiness.FormulasLibrary.Expressions.GroupAccountRefGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class UserAccountRefGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.AccountRef {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class UserAccountRef : AlneDex.CommonBusiness.FormulasLibrary.Expressions.UserAccountRefGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class DomainUserAccountRefGenerated : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainAccountRef {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class DomainUserAccountRef : AlneDex.CommonBusiness.FormulasLibrary.Expressions.DomainUserAccountRefGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class SCMApplicationsGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.SCMWebSiteConfig webSiteField;
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.SCMWebManagerConfig webManagerField;
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.SCMWebSiteConfig WebSite {
            get {
                return this.webSiteField;
            }
            set {
                this.webSiteField = value;
            }
        }
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.SCMWebManagerConfig WebManager {
            get {
                return this.webManagerField;
            }
            set {
                this.webManagerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class SCMApplications : AlneDex.CommonBusiness.FormulasLibrary.Expressions.SCMApplicationsGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ProjectsBinariesConfigGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderDeployMethodChoice deployMethodField;
        
        private bool enabledField;
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class ProjectsBinariesConfig : AlneDex.CommonBusiness.FormulasLibrary.Expressions.ProjectsBinariesConfigGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class FolderDeployMethodChoiceGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCreate", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.NetworkFolderCreateDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FileCopy", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.FileCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCopy", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCopy", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.NetworkFolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCreate", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderCreateDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderRename", typeof(AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderRenameDeployMethod))]
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.DeployMethod Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class FolderDeployMethodChoice : AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderDeployMethodChoiceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibrariesBinariesConfigGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderDeployMethodChoice deployMethodField;
        
        private bool enabledField;
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.FolderDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LibrariesBinariesConfig : AlneDex.CommonBusiness.FormulasLibrary.Expressions.LibrariesBinariesConfigGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class BinariesDeployGenerated {
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.LibrariesBinariesConfig librariesField;
        
        private AlneDex.CommonBusiness.FormulasLibrary.Expressions.ProjectsBinariesConfig projectsField;
        
        private bool useBuildIDField;
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.LibrariesBinariesConfig Libraries {
            get {
                return this.librariesField;
            }
            set {
                this.librariesField = value;
            }
        }
        
        public virtual AlneDex.CommonBusiness.FormulasLibrary.Expressions.ProjectsBinariesConfig Projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseBuildID {
            get {
                return this.useBuildIDField;
            }
            set {
                this.useBuildIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class BinariesDeploy : AlneDex.CommonBusiness.FormulasLibrary.Expressions.BinariesDeployGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LoadBalancerGenerated {
        
        private string nameField;
        
        private string ipField;
        
        private string backEndIPField;
        
        private bool addWebSitesField;
        
        public LoadBalancerGenerated() {
            this.addWebSitesField = true;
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
        public virtual string BackEndIP {
            get {
                return this.backEndIPField;
            }
            set {
                this.backEndIPField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool AddWebSites {
            get {
                return this.addWebSitesField;
            }
            set {
                this.addWebSitesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public class LoadBalancer : AlneDex.CommonBusiness.FormulasLibrary.Expressions.LoadBalancerGenerated {
    }
}
