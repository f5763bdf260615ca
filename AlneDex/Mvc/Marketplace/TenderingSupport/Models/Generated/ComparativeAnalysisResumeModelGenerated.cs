// Stand-in for the product's own code: the generated base of the ComparativeAnalysisResume model of a comparative analysis (the values part 024's
// comparative analysis edit shows).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class ComparativeAnalysisResumeModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The protected constructor builds the seven decimal nodes and registers them as children
        /// before a derived model's constructor body runs.
        /// </summary>
        protected ComparativeAnalysisResumeModelGenerated()
        {
            // Each node is put in its property first and then added, so the property and the tree
            // reach one instance; assigning a new node to a property afterwards would not replace
            // it in the tree.
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            TotalCeilingValue = new DecimalValueNode();
            AddChildNode(TotalCeilingValue);
            TotalSalesValue = new DecimalValueNode();
            AddChildNode(TotalSalesValue);
            TotalICVSales = new DecimalValueNode();
            AddChildNode(TotalICVSales);
            TotalICVCeiling = new DecimalValueNode();
            AddChildNode(TotalICVCeiling);
            TotalCostValue = new DecimalValueNode();
            AddChildNode(TotalCostValue);
            TotalICS = new DecimalValueNode();
            AddChildNode(TotalICS);
        }

        /// <summary>
        /// Unlike the item model, this one holds totals only, with no supplier name, item counts or
        /// reply reference.
        /// </summary>
        public DecimalValueNode TotalValue { get; set; }

        public DecimalValueNode TotalCeilingValue { get; set; }

        public DecimalValueNode TotalSalesValue { get; set; }

        public DecimalValueNode TotalICVSales { get; set; }

        public DecimalValueNode TotalICVCeiling { get; set; }

        public DecimalValueNode TotalCostValue { get; set; }

        public DecimalValueNode TotalICS { get; set; }
    }
}
