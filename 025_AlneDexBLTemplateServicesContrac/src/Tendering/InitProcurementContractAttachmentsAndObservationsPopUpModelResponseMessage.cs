namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcurementContractAttachmentsAndObservationsPopUpModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage : InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessageGenerated
    {

    }
}
