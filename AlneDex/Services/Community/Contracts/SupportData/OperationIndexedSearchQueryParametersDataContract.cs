// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.OperationIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The operation indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OperationIndexedSearchQueryParametersDataContract
    {
        // The words searched (part 024's opportunity dossier creation keeps them).
        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
