// Stand-in for the product's own code: an entry of the community users service's access log (a sign-in and its sign-out) (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Serializable data contract for one access log entry. It is the row type that
    /// UserAccessLoggingGetByUserCodeResponseMessage returns in the QueryResult list it inherits
    /// from SearchResponseMessage.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessLoggingDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string PortalCode { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        /// <summary>
        /// Both dates are nullable. The latest-login query result uses its own contract, with a
        /// non-nullable LoginDate.
        /// </summary>
        [DataMember]
        public DateTime? LoginDate { get; set; }

        [DataMember]
        public DateTime? LogoutDate { get; set; }

        /// <summary>
        /// Both enums are nullable, so an entry may carry no access type or result state.
        /// </summary>
        [DataMember]
        public AccessTypesDataContract? AccessType { get; set; }

        [DataMember]
        public ResultStatesDataContract? ResultState { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The certificate is carried both by its id and by its thumbprint, and either may be
        /// missing.
        /// </summary>
        [DataMember]
        public long? BusinessCertificateId { get; set; }

        [DataMember]
        public string BusinessCertificateThumbPrint { get; set; }

        [DataMember]
        public bool? IsUserManualLogin { get; set; }

        /// <summary>
        /// A string, not a Guid, unlike the Guid-typed ConfirmationGuid on the access contract.
        /// </summary>
        [DataMember]
        public string LoginGUID { get; set; }
    }
}
