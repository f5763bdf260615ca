// Stand-in for the product's own code: a line of an award's bill of quantities, as the award edit's tree (part 024) shows it: the
// buyer's line, the supplier's line, the quantity already awarded and the one already in the basket; a node of the tree, known by
// the buyer's line's identifier.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class AwardItemLineModel : MVCEntityModelBase, IMVCViewFlatTreeNode
    {
        public AwardItemLineModel()
        {
            NorlaRen = new BusinessItemLineModelValueNode();
            AddChildNode(NorlaRen);
            SupplierLine = new BusinessItemLineModelValueNode();
            AddChildNode(SupplierLine);
            PreviouslyAwardedQuantity = new DecimalValueNode();
            AddChildNode(PreviouslyAwardedQuantity);
            AlreadyAddedToBasketQuantity = new DecimalValueNode();
            AddChildNode(AlreadyAddedToBasketQuantity);
        }

        public BusinessItemLineModelValueNode NorlaRen { get; set; }

        public BusinessItemLineModelValueNode SupplierLine { get; set; }

        public DecimalValueNode PreviouslyAwardedQuantity { get; set; }

        public DecimalValueNode AlreadyAddedToBasketQuantity { get; set; }

        public string GetFlatTreeUniqueCode()
        {
            return NorlaRen.Value == null ? null : NorlaRen.Value.Identifier.Value;
        }
    }
}
