// Stand-in for the product's own code: the data contract TSAProviderSearchQueryResultSetDataContract of the Community Tsaproxy service, which no part ships (the members the rule screens and their models adapter name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAProviderSearchQueryResultSetDataContract : EntityDataContract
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
