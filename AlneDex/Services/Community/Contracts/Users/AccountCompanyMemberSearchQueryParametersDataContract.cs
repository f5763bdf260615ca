// Stand-in for the product's own code: the parameters of the company members search, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class AccountCompanyMemberSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string TextToSearch { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public AccountCompanyMemberSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
