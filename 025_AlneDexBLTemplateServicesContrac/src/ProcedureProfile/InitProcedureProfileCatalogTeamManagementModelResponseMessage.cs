using System.Runtime.Serialization.Json;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementModelResponseMessage Class 
    /// </summary>
    [MessageContract()]
    public  partial class InitProcedureProfileCatalogTeamManagementModelResponseMessage : 
        Generated.InitProcedureProfileCatalogTeamManagementModelResponseMessageGenerated
    {
    }
}
