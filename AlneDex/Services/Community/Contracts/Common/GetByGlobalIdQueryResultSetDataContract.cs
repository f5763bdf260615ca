// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.GetByGlobalIdQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An object found by its global id: the id, the object's id, its value and description.</summary>
    [Serializable]
    [DataContract]
    public class GetByGlobalIdQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string GlobalId { get; set; }

        [DataMember]
        public int ObjectId { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
