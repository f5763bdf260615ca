// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The rides search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RidesSearchQueryResultSetDataContract
    {
    }
}
