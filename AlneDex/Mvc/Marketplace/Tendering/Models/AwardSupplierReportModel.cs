// Stand-in for the product's own code: a supplier's award report, as part 024's award edit model holds it (the lot of an awarded supplier).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds one awarded supplier's row of an award report as a tree of typed value nodes: the lot,
    /// the supplier, reply analysis and contract identifiers, two decimal prices, two enum-typed
    /// kinds and several integer counts. The constructor creates every node and registers it as a
    /// child right away, so every property is non-null after construction and the child list
    /// matches the properties.
    /// </summary>
    [Serializable]
    public class AwardSupplierReportModel : MVCModelBase
    {
        /// <summary>
        /// Each member is created and then passed to AddChildNode, in declaration order, sixteen
        /// pairs in all. A new member needs both steps here, or it is missing from the children
        /// this constructor registers.
        /// </summary>
        public AwardSupplierReportModel()
        {
            // Only LotIdentifier uses the short type name from the using directive. It is the same
            // StringValueNode type as the fully qualified ones below.
            LotIdentifier = new StringValueNode();
            AddChildNode(LotIdentifier);
            ReplyAnalysisUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
            SupplierCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SupplierCode);
            // AwardTotalPrice and BaseTotalPrice are decimal nodes, so amounts keep exact decimal
            // digits rather than binary floating values.
            AwardTotalPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(AwardTotalPrice);
            SupplierName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SupplierName);
            // Id is a 64-bit node, unlike the Int32 count nodes that follow.
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            LotName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LotName);
            // AwardType and ContractType hold values from the tendering enum nodes,
            // AwardReportTypeValueNode and ProcurementContractTypeValueNode, rather than strings.
            AwardType = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardReportTypeValueNode();
            AddChildNode(AwardType);
            ContractUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ContractUniqueIdentifier);
            NumberOfAttachments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberOfAttachments);
            // BuyerSideContractComents is an Int32 node, so it holds a number, not comment text.
            BuyerSideContractComents = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(BuyerSideContractComents);
            LineCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(LineCount);
            NumberOfAwardQualificationItem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberOfAwardQualificationItem);
            BaseTotalPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(BaseTotalPrice);
            ContractType = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNode();
            AddChildNode(ContractType);
            ReplyAnalysisReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyAnalysisReference);
        }

        /// <summary>
        /// Each property starts as the node the constructor made. Assigning a different node
        /// through an auto-property setter only swaps the reference: it does not call AddChildNode
        /// for the new node, and a null assignment leaves readers without a node.
        /// </summary>
        public StringValueNode LotIdentifier { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode AwardTotalPrice { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LotName { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.AwardReportTypeValueNode AwardType { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfAttachments { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BuyerSideContractComents { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LineCount { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfAwardQualificationItem { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BaseTotalPrice { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models.
        public AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNode ContractType { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisReference { get; set; }
    }
}
