// Stand-in for the product's own code: a choice of a multiple or matrix choice question: its identifier (which a scale interval's fixed boundary names) and description.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MultipleChoiceQuestionChoiceModel : MVCEntityModelBase
    {
        public MultipleChoiceQuestionChoiceModel()
        {
            AddChildNode(Identifier = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
        }

        public StringValueNode Identifier { get; set; }
        public StringValueNode Description { get; set; }
    }
}
