// Stand-in for the product's own contracts (no part ships them): the request whether an award went back into edition after its objections (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
