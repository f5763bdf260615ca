// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item line on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        // The identifier of the line this one follows in the map (part 024's business item line map puts an added line's row under it).
        [DataMember]
        public string PreviousLine { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BusinessItemLineValueDataContract> Values { get; set; }

        [DataMember]
        public long? BusinessItemLineByOwnerLinesId { get; set; }

        [DataMember]
        public bool? CountsToTotal { get; set; }

        [DataMember]
        public bool? Canceled { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }

        [DataMember]
        public string SiblingLine { get; set; }

        [DataMember]
        public string ItemConfigurationUniqueName { get; set; }

        [DataMember]
        public long? ComparativeAnalysisBuyerItemsId { get; set; }

        [DataMember]
        public string AlternativeToItemReference { get; set; }

        [DataMember]
        public string ReplyComment { get; set; }

        [DataMember]
        public int? ChildLineCount { get; set; }

        [DataMember]
        public string FirstChildLine { get; set; }

        // The kind of document the line was made on (a request, a reply, an owner's supplier decision ...).
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract? CreatedOnDocument { get; set; }

        [DataMember]
        public ItemLineTypeDataContract? ItemType { get; set; }
    }
}
