// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Help.HelpManagerCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The help entries created, changed and deleted, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class HelpManagerCUDListDataContract : CUDListDataContract<HelpManagerCreateDataContract, HelpManagerUpdateDataContract>
    {
    }
}
