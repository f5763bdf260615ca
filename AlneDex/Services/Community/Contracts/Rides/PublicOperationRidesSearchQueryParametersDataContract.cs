// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public operation rides search query parameters on the wire (part 004's rides models adapter reads them).</summary>
    [Serializable]
    [DataContract]
    public class PublicOperationRidesSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember] public string PublicOperationName { get; set; }
        [DataMember] public string CategoryCode { get; set; }
        [DataMember] public string POCompanyCode { get; set; }
        [DataMember] public string RideCompanyCode { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ReplyUniqueIdentifier { get; set; }
        [DataMember] public string CurrentCompanyCode { get; set; }
        [DataMember] public DateTime? PublishDateFrom { get; set; }
        [DataMember] public DateTime? PublishDateTo { get; set; }
        [DataMember] public BaseStateDataContract? State { get; set; }
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public PublicOperationRidesSearchOrderParamDataContract? OrderParam { get; set; }
        [DataMember] public string AllWords2Search { get; set; }
    }
}
