// Stand-in for the product's own code: a user of a company found by its ids, of the community users service (the members its models read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long UserId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public UserTypeDataContract UserType { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }
    }
}
