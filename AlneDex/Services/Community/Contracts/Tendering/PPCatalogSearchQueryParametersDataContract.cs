// Stand-in for the product's own code: the data contract PPCatalogSearchQueryParametersDataContract of the Community Tendering service, which no part ships (the members the TSA rule edit's catalog lookup names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class PPCatalogSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
