// Stand-in for the product's own contracts (no part ships them): the parameters of the access list of a company to contract notices (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public StringListDataRecord ListContractNoticesIdentifiers { get; set; }
    }
}
