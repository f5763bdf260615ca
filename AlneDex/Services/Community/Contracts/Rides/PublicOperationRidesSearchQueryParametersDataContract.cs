// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The public operation rides search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PublicOperationRidesSearchQueryParametersDataContract
    {
    }
}
