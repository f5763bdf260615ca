// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The get authorized companies by ride unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract : EntityDataContract
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public string CompanyCode { get; set; }
        [DataMember] public string CompanyName { get; set; }
    }
}
