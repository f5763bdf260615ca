// Stand-in for the product's own code: the data contract PortalGetActivePortalsQueryResultSetDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class PortalGetActivePortalsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long PortalId { get; set; }

        [DataMember]
        public string PortalName { get; set; }
    }
}
