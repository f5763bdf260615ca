// Stand-in for the product's own contracts (no part ships them): a procedure request by its unique identifier (none: no request).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetProcedureRequestByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
