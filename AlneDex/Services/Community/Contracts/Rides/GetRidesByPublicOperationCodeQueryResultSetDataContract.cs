// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get rides by public operation code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetRidesByPublicOperationCodeQueryResultSetDataContract
    {
    }
}
