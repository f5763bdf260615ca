/*
 * Wraps the generated contract attachments and observations pop-up request without adding members;
 * its three constructors forward unchanged to the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Generated;

    /// <summary>
    /// Message for the operation GetProcurementContractAttachmentsAndObservationsPopUpModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage : InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// C# does not inherit constructors, so each one is declared again here; the protected one
        /// keeps parameterless creation to derived types and serializers.
        /// </summary>
        protected InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage() : base()
        {
        }


        public InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        

        

    }
}
