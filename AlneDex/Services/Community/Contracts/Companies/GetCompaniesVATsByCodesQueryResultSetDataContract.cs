// Stand-in for the product's own code: the data contract GetCompaniesVATsByCodesQueryResultSetDataContract of the Community companies service, which no part ships (the members the screens' models adapter names: a company's id, code and VAT).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompaniesVATsByCodesQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string VAT { get; set; }
    }
}
