// Stand-in for the product's own code: the filter and page (StartIdx to EndIdx) of the community services' company search, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanySearchQueryQueryParametersDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
