// Stand-in for the product's own code: the data contract CompanyRegistryConfigSearchQueryResultSetDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryConfigSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string PortalCode { get; set; }

        [DataMember]
        public string PortalName { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public DateTime VersionDate { get; set; }
    }
}
