// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The rides search query parameters on the wire (part 004's rides models adapter reads them).</summary>
    [Serializable]
    [DataContract]
    public class RidesSearchQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// Every member is nullable or a reference, so a sender can fill any subset. The text
        /// filters from Name to CompanyCode arrive as null when they are not set.
        /// </summary>
        [DataMember] public string Name { get; set; }
        [DataMember] public string CategoryCode { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReplyUniqueIdentifier { get; set; }
        [DataMember] public string PublicOperationName { get; set; }
        [DataMember] public string CompanyCode { get; set; }
        /// <summary>
        /// Each From and To pair is made of two independent nullable members, so either bound can
        /// be sent without the other. Nothing here checks that From is not later or larger than To.
        /// </summary>
        [DataMember] public DateTime? PublishDateFrom { get; set; }
        [DataMember] public DateTime? PublishDateTo { get; set; }
        [DataMember] public int? TotalBuyersWaitingFrom { get; set; }
        [DataMember] public int? TotalBuyersWaitingTo { get; set; }
        [DataMember] public int? TotalBuyersWithRideFrom { get; set; }
        [DataMember] public int? TotalBuyersWithRideTo { get; set; }
        /// <summary>
        /// StartIdx and EndIdx are longs, while the count bounds above are ints. OrderParam names
        /// one of the six members of RidesSearchOrderParamDataContract or stays null.
        /// </summary>
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public RidesSearchOrderParamDataContract? OrderParam { get; set; }
        [DataMember] public string AllWords2Search { get; set; }
    }
}
