// Stand-in for the product's own code: the data contract ClarificationQuestionTypeListCUDListDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class ClarificationQuestionTypeListCUDListDataContract : CUDListDataContract<ClarificationQuestionTypeListCreateDataContract, ClarificationQuestionTypeListUpdateDataContract>
    {
    }
}
