// Stand-in for the product's own code: the data contract GetCompanySettingsByCodeQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanySettingsByCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }
    }
}
