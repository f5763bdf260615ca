// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.Runtime.Serialization;

    /// <summary>Who a support data entry is for (the portal's, or a company's own), as the screens name it.</summary>
    [DataContract]
    public enum SupportDataAccessTypeDataContract
    {
        [EnumMember]
        Portal,
        [EnumMember]
        Company,
        // The values that part 004's SupportData files name.
        [EnumMember]
        COMPANY,
        [EnumMember]
        CompanyAccess,
        [EnumMember]
        CompanySpecific,
        [EnumMember]
        Domain,
        [EnumMember]
        List,
        [EnumMember]
        PORTAL,
        [EnumMember]
        PortalAccess,
        [EnumMember]
        Portal_2,
        [EnumMember]
        PrivateCompany,
        [EnumMember]
        PrivateIfCompany,
        [EnumMember]
        PrivateIfPortal,
        [EnumMember]
        PrivatePersonal,
        [EnumMember]
        PrivatePortal,
        [EnumMember]
        Public,
        // The private access of the support data edit's lists (a company's own list).
        [EnumMember]
        Private
    }
}
