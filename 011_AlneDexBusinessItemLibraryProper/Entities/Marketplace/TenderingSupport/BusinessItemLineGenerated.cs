// Stand-in for the product's marketplace entities: the stored fields of a price list line and its repository.
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLineGenerated : BaseEntity
    {
        private EntityList<BusinessItemLineValue> values = new EntityList<BusinessItemLineValue>();

        public static BusinessItemLineRepository Repository { get; set; }

        /// <summary>The business item the line belongs to.</summary>
        public long BusinessItemLinesId { get; set; }

        /// <summary>The business item whose total line this is.</summary>
        public long BusinessItemTotalLineId { get; set; }

        public string Identifier { get; set; }

        /// <summary>The identifier of the line this one was cloned from.</summary>
        public string OriginalIdentifier { get; set; }

        /// <summary>The unique name of the business item configuration the line follows.</summary>
        public string ItemConfigurationUniqueName { get; set; }

        public ItemLineTypeEnum ItemType { get; set; }

        public bool IsInBundleItem { get; set; }

        public bool CountsToTotal { get; set; }

        /// <summary>The document the line was made on.</summary>
        public DataSheetDocumentTypeEnum CreatedOnDocument { get; set; }

        public QuestionStateEnum ValidationState { get; set; }

        public string ParentLine { get; set; }

        public string SiblingLine { get; set; }

        public string PreviousLine { get; set; }

        public string FirstChildLine { get; set; }

        public string LastChildLine { get; set; }

        public int ChildLineCount { get; set; }

        public EntityList<BusinessItemLineValue> Values
        {
            get { return this.values; }
            set { this.values = value; }
        }
    }
}
