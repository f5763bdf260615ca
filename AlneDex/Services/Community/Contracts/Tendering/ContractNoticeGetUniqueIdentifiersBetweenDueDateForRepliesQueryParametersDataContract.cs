// Stand-in for the product's own contracts (no part ships them): the parameters of the operation ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract]
    public class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public DateTime? DueDateForRecievingRepliesFrom { get; set; }

        [DataMember]
        public DateTime? DueDateForRecievingRepliesTo { get; set; }
    }
}
