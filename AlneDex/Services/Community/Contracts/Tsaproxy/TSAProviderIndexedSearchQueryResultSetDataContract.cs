// Stand-in for the product's own code: the data contract TSAProviderIndexedSearchQueryResultSetDataContract of the Community Tsaproxy service, which no part ships (the members the provider management's models adapter names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAProviderIndexedSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ProviderCountryCode { get; set; }

        [DataMember]
        public string ServerURL { get; set; }

        [DataMember]
        public TimeStampModesDataContract? TimeStampMode { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string BackupProviderName1 { get; set; }

        [DataMember]
        public string BackupProviderName2 { get; set; }
    }
}
