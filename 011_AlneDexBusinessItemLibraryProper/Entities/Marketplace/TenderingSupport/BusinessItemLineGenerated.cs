// Stand-in for the product's marketplace entities: the stored fields of a price list line and its repository.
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

        public ItemLineTypeEnum ItemType { get; set; }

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
