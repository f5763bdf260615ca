// Stand-in for the product's own contracts (no part ships them): the answer whether a procurement contract is in edition (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcurementContractInEditModeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcurementContractInEditModeQueryResultSetDataContract QueryResult { get; set; }
    }
}
