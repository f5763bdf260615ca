// Stand-in for the product's own code: the data contract TSACertificatesCUDListDataContract of the Community Tsaproxy service, which no part ships (the TSACertificates to create, update and delete in one save, as the models adapter builds them).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSACertificatesCUDListDataContract : CUDListDataContract<TSACertificatesCreateDataContract, TSACertificatesUpdateDataContract>
    {
    }
}
