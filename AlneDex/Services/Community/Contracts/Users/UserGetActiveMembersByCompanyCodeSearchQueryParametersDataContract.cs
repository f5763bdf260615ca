// Stand-in for the product's own code: the parameters of the search of a company's active members, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
