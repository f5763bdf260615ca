// Stand-in for the product's own code: the generated base of a reply option of a comparative analysis (the member part 024's screens read through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetOptions4ComparativeAnalysisQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetOptions4ComparativeAnalysisQueryResultSetModelGenerated()
        {
            LotAssessmentState = new StringValueNode();
            AddChildNode(LotAssessmentState);
        }

        public StringValueNode LotAssessmentState { get; set; }
    }
}
