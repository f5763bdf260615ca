// Stand-in for the product's own code: the data contract AwardDetailUpdateDataContract of the Community tendering service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AwardDetailUpdateDataContract : AwardDetailDataContract
    {
    }
}
