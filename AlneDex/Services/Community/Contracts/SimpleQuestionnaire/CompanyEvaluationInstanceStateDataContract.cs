// Stand-in for the product's own code: the values CompanyEvaluationInstanceStateDataContract of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public enum CompanyEvaluationInstanceStateDataContract
    {
        // The one state its callers name: an evaluation finished (the opportunity detail asks only for those).
        [EnumMember]
        Completed,

        // An evaluation not yet answered: the reply analysis edit opens it read-only.
        [EnumMember]
        Waiting,
        [EnumMember]
        Editable,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        Ready,
        // Named by part 024's award edit.
        [EnumMember]
        Draft
    }
}
