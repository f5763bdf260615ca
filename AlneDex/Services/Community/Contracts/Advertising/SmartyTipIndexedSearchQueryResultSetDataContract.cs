// Stand-in for the product's own code: the data contract SmartyTipIndexedSearchQueryResultSetDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class SmartyTipIndexedSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string TipDescription { get; set; }

        [DataMember]
        public string Languages { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }
    }
}
