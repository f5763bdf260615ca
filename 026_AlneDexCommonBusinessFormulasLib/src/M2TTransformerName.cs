namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/configurationManagementModel", IsNullable = false)]
    public enum M2TTransformerName
    {

        Database,

        Entity,

        Interface,

        EntityHelper,

        EntityRepository,

        EntitiesXsd,

        BusinessTransactions,

        DataContract,

        ServiceContract,

        DataContractsAdapter,

        ServiceImplementation,

        ServiceAdapter,

        ServiceHost,

        ServiceClient,

        MVCHelper,

        MVCModels,

        MVCInterfaceModels,

        MVCLovModels,

        MVCControllers,

        MVCRDIControllers,

        MVCViewCSharp,

        MVCViewAspx,

        MVCAreaWebConfig,

        MVCRDIViewAspx,

        MVCModelsAdapter,

        CM_MS_Build,

        CMMApplicationsToHTMLDocumentionTransformer,

        CM_NANT_BuildTargets,

        CM_NANT_DatabaseTargets,

        CM_NANT_DeployTargets,

        CM_NANT_IISTargets,

        DatabaseSchemaProjectToBuildMarkerFileTransformer,

        DatabaseLoaderProjectToBuildMarkerFileTransformer,

        MDACSharpReleaseToServicesEnvRideEndpointsFileTransformer,

        PropertiesFileTransformer,

        MVCViewModelToCSharpTransformer,
    }
}
