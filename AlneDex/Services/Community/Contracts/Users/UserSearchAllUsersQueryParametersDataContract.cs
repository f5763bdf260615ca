// Stand-in for the product's own code: the parameters of the users search, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// The filters, page range and order of the users search. It is the type argument of the
    /// SearchRequestMessage base of UserSearchAllUsersRequestMessage, and every filter except
    /// InternalUID is a string or a nullable value.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserSearchAllUsersQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        /// <summary>
        /// A nullable bool has three states on the wire (null, true and false), so leaving it unset
        /// is distinct from sending false.
        /// </summary>
        [DataMember]
        public bool? Blocked { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public UserTypeDataContract? UserType { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public string IdNumber { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string CompleteName { get; set; }

        [DataMember]
        public string MemberIn { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo are each nullable, so either bound can be sent as null
        /// independently of the other.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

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

        /// <summary>
        /// StartIdx and EndIdx are nullable longs that bound the page of rows asked for. The rows
        /// come back as UserSearchAllUsersQueryResultSetDataContract.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Some values of UserSearchAllUsersOrderParamDataContract have two names; for example,
        /// DisplayNameAsc equals DisplayNameCol_sortASC, so setting either name sets the same
        /// number.
        /// </summary>
        [DataMember]
        public UserSearchAllUsersOrderParamDataContract? OrderParam { get; set; }
    }
}
