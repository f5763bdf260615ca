// Stand-in for the product's own code: the data contract PortalSearchQueryResultSetDataContract of the Community administration service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A portal found: its code, type, name and state.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class PortalSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public PortalTypeDataContract? Type { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }
    }
}
