// Stand-in for the product's own contracts (no part ships them): the answer with the amendments of a procedure request, as the buyer work area's amendments list reloads them for its print (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAmendmentsByProcedureRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
