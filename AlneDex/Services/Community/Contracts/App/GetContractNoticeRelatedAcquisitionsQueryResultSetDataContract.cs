// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract notice related to an acquisition (its id and procedure identifier) on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string PPI { get; set; }
    }
}
