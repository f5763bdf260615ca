// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.DisabilitiesUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Disabilities to update: their fields.</summary>
    [Serializable]
    [DataContract]
    public class DisabilitiesUpdateDataContract : DisabilitiesDataContract
    {
    }
}
