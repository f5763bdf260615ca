// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get published procedure interested list items query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetPublishedProcedureInterestedListItemsQueryResultSetDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public bool? ExcludedByBuyer { get; set; }

        [DataMember]
        public DateTime? InterestInReplyingDate { get; set; }
    }
}
