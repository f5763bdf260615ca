// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get authorized companies by ride unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract
    {
    }
}
