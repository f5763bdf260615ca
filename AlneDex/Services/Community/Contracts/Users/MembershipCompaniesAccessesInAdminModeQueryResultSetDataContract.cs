// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Users.MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A company a user may access in admin mode, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool CompanyIsActive { get; set; }
    }
}
