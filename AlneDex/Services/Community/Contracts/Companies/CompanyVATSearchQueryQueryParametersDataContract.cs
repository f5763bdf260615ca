// Stand-in for the product's own code: the words and page (StartIdx to EndIdx) of the community services' company search by VAT number, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyVATSearchQueryQueryParametersDataContract
    {
        [DataMember]
        public string Words2Search { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public CompanyVATSearchQueryOrderParamDataContract? OrderParam { get; set; }
    }
}
