// Stand-in for the product's own contracts (no part ships them): the answer with the awards of a procedure request (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAwardsByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAwardsByRequestUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
