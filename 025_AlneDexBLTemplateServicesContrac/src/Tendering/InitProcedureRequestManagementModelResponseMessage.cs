namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestManagementModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestManagementModelResponseMessage : InitProcedureRequestManagementModelResponseMessageGenerated
    {

    }
}
