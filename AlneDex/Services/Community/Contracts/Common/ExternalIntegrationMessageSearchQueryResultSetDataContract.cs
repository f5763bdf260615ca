// Stand-in for the product's own code: the data contract ExternalIntegrationMessageSearchQueryResultSetDataContract of the Community Common service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ExternalIntegrationMessageSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }
    }
}
