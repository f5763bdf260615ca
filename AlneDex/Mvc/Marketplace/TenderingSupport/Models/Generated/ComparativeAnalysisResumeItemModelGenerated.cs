// Stand-in for the product's own code: the generated base of the ComparativeAnalysisResumeItem model of a comparative analysis (the values part 024's
// comparative analysis edit shows).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class ComparativeAnalysisResumeItemModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The protected constructor runs before any derived model's constructor body, so derived
        /// code already finds all fourteen nodes built and registered as children.
        /// </summary>
        protected ComparativeAnalysisResumeItemModelGenerated()
        {
            // Each node is stored in its property first and then passed to AddChildNode, so the
            // tree and the property hold the same instance; since the properties are plain
            // auto-properties, assigning a new node later leaves the tree holding the old one.
            ReplyTotalValue = new DecimalValueNode();
            AddChildNode(ReplyTotalValue);
            AwardTotalValue = new DecimalValueNode();
            AddChildNode(AwardTotalValue);
            SupplierName = new StringValueNode();
            AddChildNode(SupplierName);
            AwardICVCeiling = new DecimalValueNode();
            AddChildNode(AwardICVCeiling);
            AwardICVSales = new DecimalValueNode();
            AddChildNode(AwardICVSales);
            AwardICS = new DecimalValueNode();
            AddChildNode(AwardICS);
            ReplyICS = new DecimalValueNode();
            AddChildNode(ReplyICS);
            ReplyICVSales = new DecimalValueNode();
            AddChildNode(ReplyICVSales);
            // The item counts (ReplyItems, UnrepliedItems, AwardItems) are whole numbers in Int32
            // nodes, while every amount and every ICV and ICS figure is a decimal.
            ReplyItems = new Int32ValueNode();
            AddChildNode(ReplyItems);
            ReplyICVCeiling = new DecimalValueNode();
            AddChildNode(ReplyICVCeiling);
            UnrepliedItems = new Int32ValueNode();
            AddChildNode(UnrepliedItems);
            AwardItems = new Int32ValueNode();
            AddChildNode(AwardItems);
            SupplierEvaluation = new DecimalValueNode();
            AddChildNode(SupplierEvaluation);
            ReplyReference = new StringValueNode();
            AddChildNode(ReplyReference);
        }

        /// <summary>
        /// The Reply and Award members mirror each other in total value, ICV ceiling, ICV sales,
        /// ICS and item count, and each pair is typed alike.
        /// </summary>
        public DecimalValueNode ReplyTotalValue { get; set; }

        public DecimalValueNode AwardTotalValue { get; set; }

        public StringValueNode SupplierName { get; set; }

        public DecimalValueNode AwardICVCeiling { get; set; }

        public DecimalValueNode AwardICVSales { get; set; }

        public DecimalValueNode AwardICS { get; set; }

        public DecimalValueNode ReplyICS { get; set; }

        public DecimalValueNode ReplyICVSales { get; set; }

        public Int32ValueNode ReplyItems { get; set; }

        public DecimalValueNode ReplyICVCeiling { get; set; }

        public Int32ValueNode UnrepliedItems { get; set; }

        public Int32ValueNode AwardItems { get; set; }

        /// <summary>
        /// SupplierEvaluation is a decimal node, so it can carry a fractional value.
        /// </summary>
        public DecimalValueNode SupplierEvaluation { get; set; }

        /// <summary>
        /// ReplyReference is a plain string node, and nothing here checks its format.
        /// </summary>
        public StringValueNode ReplyReference { get; set; }
    }
}
