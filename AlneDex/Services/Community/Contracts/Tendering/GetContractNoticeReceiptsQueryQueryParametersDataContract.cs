// Stand-in for the product's own contracts (no part ships them): the parameters of a contract notice's receipts, a page of them (part 024's contract notice view's receipts grid).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetContractNoticeReceiptsQueryQueryParametersDataContract
    {
        [DataMember]
        public string ContractUniqueIdentifier { get; set; }

        [DataMember]
        public int StartIdx { get; set; }

        [DataMember]
        public int EndIdx { get; set; }
    }
}
