// Stand-in for the product's own contracts (no part ships it): the request message of the ValidateAwardModification operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The request of the ValidateAwardModification operation: checks an award modification of a reply analysis, by lot when the procedure has lots.</summary>
    [MessageContract]
    public class ValidateAwardModificationRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        protected ValidateAwardModificationRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ValidateAwardModificationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember(Order = 0)]
        public string ReplyAnalysisIdentifier { get; set; }

        [MessageBodyMember(Order = 1)]
        public bool? HasLots { get; set; }

        [MessageBodyMember(Order = 2)]
        public StringListDataRecord LotIdentifiers { get; set; }
    }
}
