namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestEnvelopeConfigModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestEnvelopeConfigModelResponseMessage : InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated
    {

    }
}
