// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user get active members by company code search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long UserComId { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public TitlesDataContract Title { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string DefaultApplicationUserProfileName { get; set; }
    }
}
