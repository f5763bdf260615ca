// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.DisabilitiesCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Disabilities to create: their fields.</summary>
    [Serializable]
    [DataContract]
    public class DisabilitiesCreateDataContract : DisabilitiesDataContract
    {
    }
}
