// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A row of a contract detail's execution documents, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetDataContract
    {

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string UploadedBy { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract? DocumentState { get; set; }
    }
}
