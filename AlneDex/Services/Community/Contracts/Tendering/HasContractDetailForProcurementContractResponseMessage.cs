// Stand-in for the product's own contracts (no part ships them): the community tendering service, asked by the opportunity detail (part 004) whether a procurement contract has a detail; the service host answers it empty (no detail).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the procurement contract has a contract detail (no result: none).</summary>
    [MessageContract()]
    public class HasContractDetailForProcurementContractResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember()]
        public HasContractDetailForProcurementContractQueryResultSetDataContract QueryResult { get; set; }
    }
}
