// Stand-in for the product's own code: a row of the community services' GetCompanyNamesByCodes: a company's code and name.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyNamesByCodesQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
