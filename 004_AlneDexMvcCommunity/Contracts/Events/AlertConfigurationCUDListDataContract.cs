// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.AlertConfigurationCUDListDataContract; its members are those its callers read.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class AlertConfigurationCUDListDataContract : CUDListDataContract<AlertConfigurationCreateDataContract, AlertConfigurationUpdateDataContract>
    {
    }
}
