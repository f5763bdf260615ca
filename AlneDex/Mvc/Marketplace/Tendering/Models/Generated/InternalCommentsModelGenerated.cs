// Stand-in for the product's own code: the generated base of the marketplace internal comment of a buyer dossier (its author,
// company, text and time), holding what part 024's buyer dossier edit's second step reads of it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InternalCommentsModelGenerated : MVCEntityModelBase
    {
        protected InternalCommentsModelGenerated()
        {
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            OwnerName = new StringValueNode();
            AddChildNode(OwnerName);
            UserComment = new StringValueNode();
            AddChildNode(UserComment);
            ExecutionDate = new DateTimeValueNode();
            AddChildNode(ExecutionDate);
        }

        public StringValueNode OwnerCode { get; set; }

        public StringValueNode OwnerCompanyCode { get; set; }

        public StringValueNode OwnerName { get; set; }

        public StringValueNode UserComment { get; set; }

        public DateTimeValueNode ExecutionDate { get; set; }
    }
}
