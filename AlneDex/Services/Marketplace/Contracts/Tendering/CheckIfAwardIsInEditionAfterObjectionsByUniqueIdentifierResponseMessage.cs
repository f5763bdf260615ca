// Stand-in for the product's own contracts (no part ships them): the answer whether an award went back into edition after its objections (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
