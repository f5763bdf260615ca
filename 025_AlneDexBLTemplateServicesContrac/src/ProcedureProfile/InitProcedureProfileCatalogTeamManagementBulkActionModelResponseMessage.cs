using System.Runtime.Serialization.Json;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage Class 
    /// </summary>
    [MessageContract()]
    public  partial class InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage : 
        Generated.InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessageGenerated
    {
    }
}
