// Stand-in for the product's own code: the data contract CompanyBusinessUnitsSearchQueryParametersDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyBusinessUnitsSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CurrentCompanyCode { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public CompanyBusinessUnitsSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
