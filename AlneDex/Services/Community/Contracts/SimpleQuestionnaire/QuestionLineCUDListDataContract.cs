// Stand-in for the product's own code: the data contract QuestionLineCUDListDataContract of the Community SimpleQuestionnaire service, which no part ships (the lists the models adapter fills for one save call).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class QuestionLineCUDListDataContract : CUDListDataContract<QuestionLineCreateDataContract, QuestionLineUpdateDataContract>
    {
    }
}
