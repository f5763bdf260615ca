// Stand-in for the product's own code: a row of the admin IPs search of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class AdminIpsSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string IP { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime VersionDate { get; set; }
    }
}
