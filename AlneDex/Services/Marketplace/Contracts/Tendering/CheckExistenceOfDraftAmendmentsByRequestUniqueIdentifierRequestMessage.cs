// Stand-in for the product's own contracts (no part ships them): the request asking whether a procedure request has draft amendments,
// as the cancelation of a published procedure request (part 024) asks it before it opens.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public CheckExistenceOfDraftAmendmentsByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure request asked about.
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifier { get; set; }
    }
}
