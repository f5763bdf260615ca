// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifiersQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An identifier of an object in an external integration.</summary>
    [Serializable]
    [DataContract]
    public class GetExternalIntegrationIdentifiersQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string ExternalUniqueIdentifier { get; set; }
    }
}
