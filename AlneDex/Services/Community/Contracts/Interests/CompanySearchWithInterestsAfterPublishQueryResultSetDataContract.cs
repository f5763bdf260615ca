// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company search with interests after publish query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanySearchWithInterestsAfterPublishQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }
    }
}
