namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class MDACSharpApplicationGenerated : Application {
        
        private MDACSharpApplicationCSharpProjectDefinition entitiesProjectField;
        
        private MDACSharpApplicationCSharpProjectDefinition servicesContractsProjectField;
        
        private MDACSharpApplicationCSharpProjectDefinition servicesImplementationProjectField;
        
        private MDACSharpApplicationWebProjectDefinition servicesHostProjectField;
        
        private MDACSharpApplicationCSharpProjectDefinition mVCClassLibraryProjectField;
        
        private MDACSharpApplicationCSharpProjectDefinition viewControllerClassLibraryProjectField;
        
        private MDACSharpApplicationCSharpProjectDefinition modelClassLibraryProjectField;
        
        private MDACSharpApplicationWebFrontEndProjectDefinition webFrontEndProjectField;
        
        private MDACSharpApplicationDataBaseSchemaProjectDefinition databaseSchemaProjectField;
        
        private MDACSharpApplicationDataBaseLoaderProjectDefinition databaseLoaderProjectField;
        
        private System.Collections.Generic.List<MDACSharpApplicationCSharpProjectDefinition> publicServicesContractsProjectField;
        
        private System.Collections.Generic.List<MDACSharpApplicationCSharpProjectDefinition> publicServicesImplementationProjectField;
        
        private System.Collections.Generic.List<MDACSharpApplicationWebProjectDefinition> publicServicesHostProjectField;
        
        private MDACSharpApplicationCSharpProjectDefinition batchInputProjectField;
        
        private System.Collections.Generic.List<CSharpBuildSolutionConfig> buildConfigurationsField;
        
        private string databaseNameField;
        
        private bool addDatabaseNameToLocalEnvironmentField;
        
        private string connectionStringNameField;
        
        private string webApplicationNameField;
        
        private bool generateBatchInputProjectField;
        
        private bool generateBusinessTransactionsField;
        
        private bool generateStandAloneDatabaseField;
        
        private bool generateDocumentationField;
        
        private bool generateLoadValuesField;

        private bool generateEntitiesProjectField;
        
        private bool generateServicesContractsProjectField;
        
        private bool generateServicesImplementationProjectField;
        
        private bool generateServicesHostProjectField;
        
        private bool generateMVCClassLibraryProjectField;
        
        private bool generateViewControllerClassLibraryProjectField;
        
        private bool generateModelClassLibraryProjectField;
        
        private bool generateMVCHelperField;
        
        private bool generateWebFrontEndProjectField;
        
        private bool generateDatabaseSchemaProjectField;
        
        private bool generateDatabaseLoaderProjectField;
        
        private bool generatePublicServicesContractsProjectField;
        
        private bool generatePublicServicesImplementationProjectField;
        
        private bool generatePublicServicesHostProjectField;
        
        private bool applyLocalizationField;
        
        private bool copySharedModelsField;
        
        private bool generateMVCLoaderField;
        
        private bool compositionsConvertToServiceModelField;
        
        private bool hostCommonServicesField;
        
        private string pageIdsFilePathField;
        
        private int pageIdCodeField;
        
        private string releaseClassField;
        
        private string mVCControllerBaseClassField;
        
        private string mVCControllerManagementBaseClassField;
        
        private string mVCSupportViewControllerBaseClassField;
        
        private bool generateMVCIntegrationTestField;
        
        public MDACSharpApplicationGenerated() {
            this.addDatabaseNameToLocalEnvironmentField = true;
            this.generateBatchInputProjectField = false;
            this.generateBusinessTransactionsField = true;
            this.generateStandAloneDatabaseField = true;
            this.generateDocumentationField = true;
            this.generateLoadValuesField = true;
            this.generateEntitiesProjectField = true;
            this.generateServicesContractsProjectField = true;
            this.generateServicesImplementationProjectField = true;
            this.generateServicesHostProjectField = true;
            this.generateMVCClassLibraryProjectField = true;
            this.generateViewControllerClassLibraryProjectField = false;
            this.generateModelClassLibraryProjectField = false;
            this.generateMVCHelperField = false;
            this.generateWebFrontEndProjectField = true;
            this.generateDatabaseSchemaProjectField = true;
            this.generateDatabaseLoaderProjectField = true;
            this.generatePublicServicesContractsProjectField = true;
            this.generatePublicServicesImplementationProjectField = true;
            this.generatePublicServicesHostProjectField = true;
            this.applyLocalizationField = true;
            this.copySharedModelsField = false;
            this.generateMVCLoaderField = false;
            this.compositionsConvertToServiceModelField = true;
            this.hostCommonServicesField = false;
            this.generateMVCIntegrationTestField = true;
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition EntitiesProject {
            get {
                return this.entitiesProjectField;
            }
            set {
                this.entitiesProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition ServicesContractsProject {
            get {
                return this.servicesContractsProjectField;
            }
            set {
                this.servicesContractsProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition ServicesImplementationProject {
            get {
                return this.servicesImplementationProjectField;
            }
            set {
                this.servicesImplementationProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationWebProjectDefinition ServicesHostProject {
            get {
                return this.servicesHostProjectField;
            }
            set {
                this.servicesHostProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition MVCClassLibraryProject {
            get {
                return this.mVCClassLibraryProjectField;
            }
            set {
                this.mVCClassLibraryProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition ViewControllerClassLibraryProject {
            get {
                return this.viewControllerClassLibraryProjectField;
            }
            set {
                this.viewControllerClassLibraryProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition ModelClassLibraryProject {
            get {
                return this.modelClassLibraryProjectField;
            }
            set {
                this.modelClassLibraryProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationWebFrontEndProjectDefinition WebFrontEndProject {
            get {
                return this.webFrontEndProjectField;
            }
            set {
                this.webFrontEndProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationDataBaseSchemaProjectDefinition DatabaseSchemaProject {
            get {
                return this.databaseSchemaProjectField;
            }
            set {
                this.databaseSchemaProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationDataBaseLoaderProjectDefinition DatabaseLoaderProject {
            get {
                return this.databaseLoaderProjectField;
            }
            set {
                this.databaseLoaderProjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PublicServicesContractsProject")]
        public virtual System.Collections.Generic.List<MDACSharpApplicationCSharpProjectDefinition> PublicServicesContractsProject {
            get {
                return this.publicServicesContractsProjectField;
            }
            set {
                this.publicServicesContractsProjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PublicServicesImplementationProject")]
        public virtual System.Collections.Generic.List<MDACSharpApplicationCSharpProjectDefinition> PublicServicesImplementationProject {
            get {
                return this.publicServicesImplementationProjectField;
            }
            set {
                this.publicServicesImplementationProjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PublicServicesHostProject")]
        public virtual System.Collections.Generic.List<MDACSharpApplicationWebProjectDefinition> PublicServicesHostProject {
            get {
                return this.publicServicesHostProjectField;
            }
            set {
                this.publicServicesHostProjectField = value;
            }
        }
        
        public virtual MDACSharpApplicationCSharpProjectDefinition BatchInputProject {
            get {
                return this.batchInputProjectField;
            }
            set {
                this.batchInputProjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Configuration", IsNullable=false)]
        public virtual System.Collections.Generic.List<CSharpBuildSolutionConfig> BuildConfigurations {
            get {
                return this.buildConfigurationsField;
            }
            set {
                this.buildConfigurationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DatabaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool AddDatabaseNameToLocalEnvironment {
            get {
                return this.addDatabaseNameToLocalEnvironmentField;
            }
            set {
                this.addDatabaseNameToLocalEnvironmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ConnectionStringName {
            get {
                return this.connectionStringNameField;
            }
            set {
                this.connectionStringNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string WebApplicationName {
            get {
                return this.webApplicationNameField;
            }
            set {
                this.webApplicationNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateBatchInputProject {
            get {
                return this.generateBatchInputProjectField;
            }
            set {
                this.generateBatchInputProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateBusinessTransactions {
            get {
                return this.generateBusinessTransactionsField;
            }
            set {
                this.generateBusinessTransactionsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateStandAloneDatabase {
            get {
                return this.generateStandAloneDatabaseField;
            }
            set {
                this.generateStandAloneDatabaseField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateDocumentation {
            get {
                return this.generateDocumentationField;
            }
            set {
                this.generateDocumentationField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateLoadValues {
            get {
                return this.generateLoadValuesField;
            }
            set {
                this.generateLoadValuesField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateEntitiesProject {
            get {
                return this.generateEntitiesProjectField;
            }
            set {
                this.generateEntitiesProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateServicesContractsProject {
            get {
                return this.generateServicesContractsProjectField;
            }
            set {
                this.generateServicesContractsProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateServicesImplementationProject {
            get {
                return this.generateServicesImplementationProjectField;
            }
            set {
                this.generateServicesImplementationProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateServicesHostProject {
            get {
                return this.generateServicesHostProjectField;
            }
            set {
                this.generateServicesHostProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateMVCClassLibraryProject {
            get {
                return this.generateMVCClassLibraryProjectField;
            }
            set {
                this.generateMVCClassLibraryProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateViewControllerClassLibraryProject {
            get {
                return this.generateViewControllerClassLibraryProjectField;
            }
            set {
                this.generateViewControllerClassLibraryProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateModelClassLibraryProject {
            get {
                return this.generateModelClassLibraryProjectField;
            }
            set {
                this.generateModelClassLibraryProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateMVCHelper {
            get {
                return this.generateMVCHelperField;
            }
            set {
                this.generateMVCHelperField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateWebFrontEndProject {
            get {
                return this.generateWebFrontEndProjectField;
            }
            set {
                this.generateWebFrontEndProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateDatabaseSchemaProject {
            get {
                return this.generateDatabaseSchemaProjectField;
            }
            set {
                this.generateDatabaseSchemaProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateDatabaseLoaderProject {
            get {
                return this.generateDatabaseLoaderProjectField;
            }
            set {
                this.generateDatabaseLoaderProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GeneratePublicServicesContractsProject {
            get {
                return this.generatePublicServicesContractsProjectField;
            }
            set {
                this.generatePublicServicesContractsProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GeneratePublicServicesImplementationProject {
            get {
                return this.generatePublicServicesImplementationProjectField;
            }
            set {
                this.generatePublicServicesImplementationProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GeneratePublicServicesHostProject {
            get {
                return this.generatePublicServicesHostProjectField;
            }
            set {
                this.generatePublicServicesHostProjectField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool ApplyLocalization {
            get {
                return this.applyLocalizationField;
            }
            set {
                this.applyLocalizationField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool CopySharedModels {
            get {
                return this.copySharedModelsField;
            }
            set {
                this.copySharedModelsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateMVCLoader {
            get {
                return this.generateMVCLoaderField;
            }
            set {
                this.generateMVCLoaderField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool CompositionsConvertToServiceModel {
            get {
                return this.compositionsConvertToServiceModelField;
            }
            set {
                this.compositionsConvertToServiceModelField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool HostCommonServices {
            get {
                return this.hostCommonServicesField;
            }
            set {
                this.hostCommonServicesField = value;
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
        public virtual int PageIdCode {
            get {
                return this.pageIdCodeField;
            }
            set {
                this.pageIdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ReleaseClass {
            get {
                return this.releaseClassField;
            }
            set {
                this.releaseClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MVCControllerBaseClass {
            get {
                return this.mVCControllerBaseClassField;
            }
            set {
                this.mVCControllerBaseClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MVCControllerManagementBaseClass {
            get {
                return this.mVCControllerManagementBaseClassField;
            }
            set {
                this.mVCControllerManagementBaseClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MVCSupportViewControllerBaseClass {
            get {
                return this.mVCSupportViewControllerBaseClassField;
            }
            set {
                this.mVCSupportViewControllerBaseClassField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GenerateMVCIntegrationTest {
            get {
                return this.generateMVCIntegrationTestField;
            }
            set {
                this.generateMVCIntegrationTestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class MDACSharpApplication : MDACSharpApplicationGenerated {
    }

}
