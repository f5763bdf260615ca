// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A procurement contract's document and its identifier in an external integration, with the integration's type.</summary>
    [Serializable]
    [DataContract]
    public class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string DocumentUniqueIdentifier { get; set; }

        [DataMember]
        public string ExternalUniqueIdentifier { get; set; }

        [DataMember]
        public string IntegrationType { get; set; }
    }
}
