// Stand-in for the product's own contracts (no part ships them): the parameters of the operation ContractNoticeGetDueDateForReceivingReplies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryParametersDataContract
    {
        [DataMember]
        public StringListDataRecord ListContractNoticesIdentifiers { get; set; }
    }
}
