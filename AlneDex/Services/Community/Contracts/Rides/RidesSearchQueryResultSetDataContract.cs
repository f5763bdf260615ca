// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The rides search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RidesSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string RideDescription { get; set; }
        [DataMember] public string CategoryCode { get; set; }
        [DataMember] public string UniqueIdentifier { get; set; }
        [DataMember] public DateTime? PublishDate { get; set; }
        [DataMember] public string ReplyUniqueIdentifier { get; set; }
        [DataMember] public int? TotalBuyersWaiting { get; set; }
        [DataMember] public int? TotalBuyersWithRide { get; set; }
    }
}
