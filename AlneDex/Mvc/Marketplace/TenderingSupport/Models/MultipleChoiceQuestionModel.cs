// Stand-in for the product's own code: a multiple choice question, as part 024's question evaluation configuration reads it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MultipleChoiceQuestionModel : MVCEntityModelBase, IQuestionModel
    {
        /// <summary>
        /// Each node is created and added as a child of the model tree in one expression, so the
        /// property and the tree hold the same node.
        /// </summary>
        public MultipleChoiceQuestionModel()
        {
            AddChildNode(Content = new StringValueNode());
            // The type is fixed here to MultipleChoiceQuestion, so code that sees only
            // IQuestionModel can tell this question from matrix choice and price list questions,
            // whose constructors set their own types.
            AddChildNode(QuestionType = new BusinessItemPimTypeValueNode(BusinessItemPimTypeDataContract.MultipleChoiceQuestion));
            AddChildNode(Choices = new MultipleChoiceQuestionChoiceModelValueNodeCollectionValueNode());
        }

        public StringValueNode Content { get; set; }
        public BusinessItemPimTypeValueNode QuestionType { get; set; }

        public MultipleChoiceQuestionChoiceModelValueNodeCollectionValueNode Choices { get; set; }
    }
}
