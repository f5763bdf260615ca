// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.RidesRequestSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the ride requests search (no caller names one).</summary>
    [DataContract]
    public enum RidesRequestSearchOrderParamDataContract
    {
    }
}
