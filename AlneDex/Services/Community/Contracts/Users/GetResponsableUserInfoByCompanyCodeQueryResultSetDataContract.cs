// Stand-in for the product's own code: a row of the community users service's responsible user of a company (the members its
// screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string UserDisplayName { get; set; }

        [DataMember]
        public long? UserId { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string UserEmailAddress { get; set; }
    }
}
