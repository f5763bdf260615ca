// Stand-in for the product's own code: a supplier's contract report, as part 024's award edit model holds it (its generated base, which part 024's award edit casts to).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Holds one supplier's contract report as value nodes. These are the awarded total price,
    /// counts of lines, lots, attachments and qualification items, the contract's and reply
    /// analysis's identifiers and reference, the supplier's code and name, and the report and
    /// contract types. Unlike the award and search models beside it, it derives from MVCModelBase
    /// rather than MVCEntityModelBase. The protected constructor creates every node and registers
    /// it with AddChildNode in declaration order, so only derived classes can build one.
    /// </summary>
    [Serializable]
    public abstract class AwardSupplierContractReportModelGenerated : MVCModelBase
    {
        protected AwardSupplierContractReportModelGenerated()
        {
            // AwardTotalPrice is the only DecimalValueNode in the report, and the counts that
            // follow are Int32 nodes.
            AwardTotalPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(AwardTotalPrice);
            // BuyerSideContractComents is an Int32 node, so it carries a number rather than
            // comment text.
            BuyerSideContractComents = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(BuyerSideContractComents);
            ContractUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ContractUniqueIdentifier);
            LineCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(LineCount);
            LotCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(LotCount);
            NumberOfAttachments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberOfAttachments);
            NumberOfAwardQualificationItem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberOfAwardQualificationItem);
            ReplyAnalysisUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
            SupplierCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SupplierCode);
            SupplierName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SupplierName);
            ReplyAnalysisReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyAnalysisReference);
            // The two type nodes come from the Tendering.Models namespace and are written fully
            // qualified, while the other nodes use the library's value node types.
            AwardType = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardReportTypeValueNode();
            AddChildNode(AwardType);
            ContractType = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNode();
            AddChildNode(ContractType);
        }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode AwardTotalPrice { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BuyerSideContractComents { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LineCount { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LotCount { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfAttachments { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfAwardQualificationItem { get; set; }

        /// <summary>
        /// ReplyAnalysisUniqueIdentifier and ReplyAnalysisReference are separate strings: one is
        /// the reply analysis's identifier and the other is its reference.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisReference { get; set; }

        /// <summary>
        /// This AwardType is an AwardReportTypeValueNode, while AwardModelGenerated.AwardType is an
        /// AwardTypeValueNode; the two properties share a name but not a type.
        /// </summary>
        public AlneDex.Mvc.Marketplace.Tendering.Models.AwardReportTypeValueNode AwardType { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models.
        public AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNode ContractType { get; set; }
    }
}
