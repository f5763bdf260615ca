// Stand-in for the product's own code: the data contract SkinCUDListDataContract of the Community administration service, which no part ships (the lists the screens' models adapter fills for one save call).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class SkinCUDListDataContract : CUDListDataContract<SkinCreateDataContract, SkinUpdateDataContract>
    {
    }
}
