// Stand-in for the product's own generated code: the generated base of a need found (a query row), with the members part 024's plan edit reads (typed as
// the same members of part 004's supplier models).
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class NeedsSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected NeedsSearchQueryResultSetModelGenerated()
        {
            // One need found by a query, built from a subset of the planned acquisition model's
            // members with the same names and node types.
            AddChildNode(Description = new StringValueNode());
            AddChildNode(ContactName = new StringValueNode());
            AddChildNode(ContactPhone = new StringValueNode());
            AddChildNode(ContactEmail = new StringValueNode());
            // Categories is a single string node, and this row has no ListOfCategories property as
            // the planned acquisition model does, so any caller that needs the separate codes must
            // split the text itself.
            AddChildNode(Categories = new StringValueNode());
            // Import errors, small producers, items not related to the article and the two SME
            // flags are yes/no nodes, like those of the planned acquisition model.
            AddChildNode(HasImportErrors = new BooleanValueNode());
            AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode());
            AddChildNode(HasItemsNotRelatedToTheArticle = new BooleanValueNode());
            AddChildNode(TenderAssociatedToSMEs = new BooleanValueNode());
            AddChildNode(LotsAssociatedToSMEs = new BooleanValueNode());
        }

        public StringValueNode Description { get; set; }

        public StringValueNode ContactName { get; set; }

        public StringValueNode ContactPhone { get; set; }

        public StringValueNode ContactEmail { get; set; }

        public StringValueNode Categories { get; set; }

        public BooleanValueNode HasImportErrors { get; set; }

        public BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        public BooleanValueNode HasItemsNotRelatedToTheArticle { get; set; }

        public BooleanValueNode TenderAssociatedToSMEs { get; set; }

        public BooleanValueNode LotsAssociatedToSMEs { get; set; }
    }
}
