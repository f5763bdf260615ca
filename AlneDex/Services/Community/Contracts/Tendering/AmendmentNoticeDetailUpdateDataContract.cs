// Stand-in for the product's own code: the data contract AmendmentNoticeDetailUpdateDataContract of the Community tendering service, which no part ships (it carries the members of the AmendmentNoticeDetailDataContract, from which it derives).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AmendmentNoticeDetailUpdateDataContract : AmendmentNoticeDetailDataContract
    {    }
}
