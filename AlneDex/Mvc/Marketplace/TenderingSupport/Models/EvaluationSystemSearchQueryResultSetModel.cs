// Stand-in for the product's own code: an evaluation system found by a search, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationSystemSearchQueryResultSetModel : MVCEntityModelBase
    {
        public EvaluationSystemSearchQueryResultSetModel()
        {
            TemplateName = new StringValueNode();
            AddChildNode(TemplateName);
        }

        public StringValueNode TemplateName { get; set; }
    }
}
