// Stand-in for the product's own code: the data contract AmendmentNoticeDetailCUDListDataContract of the Community tendering service, which no part ships (the lists the models adapter fills for one save call).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AmendmentNoticeDetailCUDListDataContract : CUDListDataContract<AmendmentNoticeDetailCreateDataContract, AmendmentNoticeDetailUpdateDataContract>
    {
    }
}
