// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.CreateImportExportAppJobRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's import or export job operation.</summary>
    [MessageContract]
    public class CreateImportExportAppJobRequestMessage : RequestMessageDataContract
    {
        public CreateImportExportAppJobRequestMessage()
        {
        }

        public CreateImportExportAppJobRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// EntityType and OperationType travel as free strings with no enum or check in the
        /// contract, so the sender and the service must agree on the accepted values; the response
        /// to this job returns the AsyncRequestId that
        /// CheckIfImportExportAPPHasFinishedRequestMessage later takes.
        /// </summary>
        [MessageBodyMember]
        public string EntityType { get; set; }

        [MessageBodyMember]
        public long AppId { get; set; }

        [MessageBodyMember]
        public string OperationType { get; set; }

        [MessageBodyMember]
        public string PPI { get; set; }

        [MessageBodyMember]
        public string CategorizationMainIdentifier { get; set; }

        /// <summary>
        /// All file ids go in one string, not a list, so how several ids are separated is settled
        /// between sender and service, not by this contract.
        /// </summary>
        [MessageBodyMember]
        public string FileIDs { get; set; }

        [MessageBodyMember]
        public string ContactName { get; set; }

        [MessageBodyMember]
        public string ContactPhone { get; set; }

        [MessageBodyMember]
        public string ContactEmail { get; set; }

        /// <summary>
        /// The step's type comes from the ProcedureProfile contracts, so this message depends on
        /// that namespace as well as the App one.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep { get; set; }
    }
}
