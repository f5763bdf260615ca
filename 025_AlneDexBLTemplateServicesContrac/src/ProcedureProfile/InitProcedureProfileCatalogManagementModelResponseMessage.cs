using System.Runtime.Serialization.Json;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// InitProcedureProfileCatalogManagementModelResponseMessage Class 
    /// </summary>
    [MessageContract()]
    public  partial class InitProcedureProfileCatalogManagementModelResponseMessage : 
        Generated.InitProcedureProfileCatalogManagementModelResponseMessageGenerated
    {
    }
}
