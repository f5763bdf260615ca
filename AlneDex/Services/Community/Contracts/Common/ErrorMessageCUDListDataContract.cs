// Stand-in for the product's own code: the data contract ErrorMessageCUDListDataContract of the Community Common service, which no part ships (the lists the screens' models adapter fills for one save call).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ErrorMessageCUDListDataContract : CUDListDataContract<ErrorMessageCreateDataContract, ErrorMessageUpdateDataContract>
    {
    }
}
