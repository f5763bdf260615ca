// Stand-in for the product's own code: an evaluation system found by the search by words (part 024's evaluation system selection lists them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationSystemSearchAlternativeQueryResultSetModel : MVCEntityModelBase
    {
        public EvaluationSystemSearchAlternativeQueryResultSetModel()
        {
            AddChildNode(TemplateName = new StringValueNode());
            AddChildNode(TemplateIdentifier = new StringValueNode());
        }

        public StringValueNode TemplateName { get; set; }

        // The code the system is chosen by.
        public StringValueNode TemplateIdentifier { get; set; }
    }
}
