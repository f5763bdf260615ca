// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetRequestInterestedSuppliersQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get request interested suppliers query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetRequestInterestedSuppliersQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? FirstViewerDate { get; set; }

        [DataMember]
        public string LastAttachedMessage { get; set; }

        [DataMember]
        public string FirstViewerUserCode { get; set; }

        [DataMember]
        public string FirstViewerUserName { get; set; }

        [DataMember]
        public string LastViewerUserCode { get; set; }

        [DataMember]
        public string LastViewerUserName { get; set; }

        [DataMember]
        public DateTime? LastViewerDate { get; set; }

        [DataMember]
        public string CustomEmailAddress { get; set; }

        [DataMember]
        public string CustomMobilePhone { get; set; }
    }
}
