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
            AddChildNode(TemplateIdentifier = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(TemplateSharingType = new StringValueNode());
            AddChildNode(ActivationState = new StringValueNode());
            AddChildNode(AssociatedMarkets = new StringValueNode());
        }

        public StringValueNode TemplateName { get; set; }

        // The code the edit and view screens open the system by.
        public StringValueNode TemplateIdentifier { get; set; }

        public StringValueNode Description { get; set; }

        // The names of the system's sharing type and state, and of the markets it is associated with, as the grid shows them.
        public StringValueNode TemplateSharingType { get; set; }

        public StringValueNode ActivationState { get; set; }

        public StringValueNode AssociatedMarkets { get; set; }
    }
}
