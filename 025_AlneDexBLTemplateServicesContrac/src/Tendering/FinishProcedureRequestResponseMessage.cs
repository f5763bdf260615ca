using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Data structure used for response messages on CBIOrganizationService. FinishProcedureRequest method
    /// </summary>
    [MessageContract]
    public class FinishProcedureRequestResponseMessage : FinishProcedureRequestResponseMessageGenerated
    {
    }
}
