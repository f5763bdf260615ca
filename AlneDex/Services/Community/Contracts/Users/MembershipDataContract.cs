// Stand-in for the product's own code: a user's membership of a company, of the community users service (the members its models read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    [KnownType(typeof(MembershipCreateDataContract))]
    [KnownType(typeof(MembershipUpdateDataContract))]
    public class MembershipDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public MembershipStateDataContract State { get; set; }

        [DataMember]
        public AdministrativeModesDataContract AdministrativeUser { get; set; }

        [DataMember]
        public string CAT { get; set; }

        [DataMember]
        public CustomListDataContract<long> PortalsIds { get; set; }

        [DataMember]
        public CustomListDataContract<long> MarketplacesIds { get; set; }

        [DataMember]
        public CustomListDataContract<long> CompaniesIds { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public long? UserId { get; set; }
    }
}
