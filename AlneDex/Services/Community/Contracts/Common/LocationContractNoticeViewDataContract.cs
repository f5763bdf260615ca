// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The location as a contract notice shows it: the location's fields (its address, coordinates and reference data location).</summary>
    [Serializable]
    [DataContract]
    public class LocationContractNoticeViewDataContract : LocationDataContract
    {
    }
}
