// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract notice related to an acquisition by its identifier (its id) on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }
    }
}
