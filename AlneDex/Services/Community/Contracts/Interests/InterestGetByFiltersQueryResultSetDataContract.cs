// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The interest get by filters query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InterestGetByFiltersQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? InterestId { get; set; }

        [DataMember]
        public InterestScopeDataContract? Scope { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool? IsVisibleToBuyer { get; set; }
    }
}
