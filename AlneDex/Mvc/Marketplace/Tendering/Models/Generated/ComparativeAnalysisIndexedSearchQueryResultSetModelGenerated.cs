// Stand-in for the product's own generated code: a comparative analysis found by the search (its unique identifier, name, state and procedure profile instance), with the members its callers read (part 024's comparative analysis management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ComparativeAnalysisIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ComparativeAnalysisIndexedSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            BaseState = new StringValueNode();
            AddChildNode(BaseState);
            PPI = new StringValueNode();
            AddChildNode(PPI);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode BaseState { get; set; }

        public StringValueNode PPI { get; set; }
    }
}
