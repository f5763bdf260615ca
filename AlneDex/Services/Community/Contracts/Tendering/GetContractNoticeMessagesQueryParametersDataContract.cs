// Stand-in for the product's own contracts (no part ships them): the parameters of a contract notice's public messages, a page of them (part 024's contract notice view's messages grid).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetContractNoticeMessagesQueryParametersDataContract
    {
        [DataMember]
        public string ContractUniqueIdentifier { get; set; }

        [DataMember]
        public int StartIdx { get; set; }

        [DataMember]
        public int EndIdx { get; set; }
    }
}
