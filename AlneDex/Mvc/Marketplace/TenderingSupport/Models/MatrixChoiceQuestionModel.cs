// Stand-in for the product's own code: a matrix choice question (each of its items is answered with one of the same choices), as part 024's question evaluation configuration reads it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MatrixChoiceQuestionModel : MVCEntityModelBase, IQuestionModel
    {
        public MatrixChoiceQuestionModel()
        {
            AddChildNode(Content = new StringValueNode());
            AddChildNode(QuestionType = new BusinessItemPimTypeValueNode(BusinessItemPimTypeDataContract.MatrixChoiceQuestion));
            AddChildNode(Choices = new MultipleChoiceQuestionChoiceModelValueNodeCollectionValueNode());
        }

        public StringValueNode Content { get; set; }
        public BusinessItemPimTypeValueNode QuestionType { get; set; }

        // The answers each item of the matrix may take.
        public MultipleChoiceQuestionChoiceModelValueNodeCollectionValueNode Choices { get; set; }
    }
}
