// Stand-in for the product's own code: a user the users search found, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// One row of the users search. Unlike in the search parameters, UserType, State, IsBlocked and
    /// VersionDate are not nullable, so each row always holds a value for them.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserSearchAllUsersQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        /// <summary>
        /// If a row arrives without this element, the member keeps its default of 0, which is
        /// Normal, the only value UserTypeDataContract declares.
        /// </summary>
        [DataMember]
        public UserTypeDataContract UserType { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }

        [DataMember]
        public bool IsBlocked { get; set; }

        /// <summary>
        /// Gender is the only nullable member of the row.
        /// </summary>
        [DataMember]
        public GendersDataContract? Gender { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string Province { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public DateTime VersionDate { get; set; }
    }
}
