// Stand-in for the product's own code: a line of a business item (a bill of quantities' line, or a supplier's answer to it), as
// part 024's screens hold it: its id, its identifier and its values by key.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineModel : Generated.BusinessItemLineModelGenerated
    {
        /// <summary>
        /// All fifteen nodes are built and added as children here, each right after it is made, so
        /// every property is non-null on a new line until a caller assigns null to it.
        /// </summary>
        public BusinessItemLineModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Identifier = new StringValueNode();
            AddChildNode(Identifier);
            // Values starts as an empty collection node, so a line with no values gives an empty
            // list, not null. A value is found by its key through each entry's Key, which is null
            // for an entry that holds no model.
            Values = new BusinessItemLineValueModelValueNodeCollectionValueNode();
            AddChildNode(Values);
            CountsToTotal = new BooleanValueNode();
            AddChildNode(CountsToTotal);
            Canceled = new BooleanValueNode();
            AddChildNode(Canceled);
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
            SiblingLine = new StringValueNode();
            AddChildNode(SiblingLine);
            ItemConfigurationUniqueName = new StringValueNode();
            AddChildNode(ItemConfigurationUniqueName);
            ComparativeAnalysisBuyerItemsId = new Int64ValueNode();
            AddChildNode(ComparativeAnalysisBuyerItemsId);
            AlternativeToItemReference = new StringValueNode();
            AddChildNode(AlternativeToItemReference);
            ReplyComment = new StringValueNode();
            AddChildNode(ReplyComment);
            // ChildLineCount is a 32-bit count, while Id, ComparativeAnalysisBuyerItemsId and
            // BusinessItemLineByOwnerLinesId are 64-bit nodes.
            ChildLineCount = new Int32ValueNode();
            AddChildNode(ChildLineCount);
            BusinessItemLineByOwnerLinesId = new Int64ValueNode();
            AddChildNode(BusinessItemLineByOwnerLinesId);
            FirstChildLine = new StringValueNode();
            AddChildNode(FirstChildLine);
            // The node type is written with its full namespace because it comes from the data
            // sheet models, not from this namespace.
            CreatedOnDocument = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDocumentTypeValueNode();
            AddChildNode(CreatedOnDocument);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode Identifier { get; set; }

        public BusinessItemLineValueModelValueNodeCollectionValueNode Values { get; set; }

        public BooleanValueNode CountsToTotal { get; set; }

        /// <summary>
        /// Canceled and CountsToTotal are kept as separate flags, so a line may be canceled and
        /// still set to count to the total; this class does not tie them together.
        /// </summary>
        public BooleanValueNode Canceled { get; set; }

        public BooleanValueNode IsSelected { get; set; }

        public StringValueNode SiblingLine { get; set; }

        public StringValueNode ItemConfigurationUniqueName { get; set; }

        public Int64ValueNode ComparativeAnalysisBuyerItemsId { get; set; }

        public StringValueNode AlternativeToItemReference { get; set; }

        public StringValueNode ReplyComment { get; set; }

        public Int32ValueNode ChildLineCount { get; set; }

        public Int64ValueNode BusinessItemLineByOwnerLinesId { get; set; }

        public StringValueNode FirstChildLine { get; set; }

        public AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDocumentTypeValueNode CreatedOnDocument { get; set; }

        // The line's code in a flat tree: its identifier.
        public string GetFlatTreeUniqueCode()
        {
            // AwardItemLineModel takes its code from its buyer line's Identifier.Value, so an
            // award line and its buyer line get the same code. A line with no identifier gives
            // null, the same code as an award line with no buyer line.
            return Identifier.Value;
        }
    }
}
