// Stand-in for the product's own contracts (no part ships them): a type of document item to create, as part 004's support data adapter
// (its pieces SupportDataModelsAdapter.TransformTypeOfDocumentItemModel.cs and .TransformTypeOfDocumentItemDataContract.cs)
// writes and reads it.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A type of document item to create, on the wire.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class TypeOfDocumentItemCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public bool Disabled { get; set; }

        [DataMember]
        public string MappingID { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? TypeOfDocumentsId { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }
    }
}
