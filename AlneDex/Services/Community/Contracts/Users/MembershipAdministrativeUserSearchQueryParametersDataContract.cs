// Stand-in for the product's own code: the parameters of the administrative users search, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class MembershipAdministrativeUserSearchQueryParametersDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool? AdministrativeUser { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public MembershipAdministrativeUserSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
