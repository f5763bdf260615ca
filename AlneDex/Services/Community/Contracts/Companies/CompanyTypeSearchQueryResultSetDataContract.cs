// Stand-in for the product's own code: the data contract CompanyTypeSearchQueryResultSetDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyTypeSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CompanyTypeProfile { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }
    }
}
