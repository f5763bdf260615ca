// Stand-in for the product's own contracts (no part ships them): the response of the operation ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The notices whose replies are due between the two dates.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeDueDatesDataContract> QueryResult { get; set; }
    }
}
