// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentInformationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet document information on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetDocumentInformationDataContract
    {
        [DataMember]
        public string FileName { get; set; }
    }
}
