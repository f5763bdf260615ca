// Stand-in for the product's own code: the marketplace question helper (a question that an evaluation criterion can rest on), as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QuestionHelperModel : MVCEntityModelBase
    {
        public QuestionHelperModel()
        {
            AddChildNode(PimId = new StringValueNode());
            AddChildNode(Content = new StringValueNode());
            AddChildNode(LotIdentifier = new StringValueNode());
            AddChildNode(DivisionIdentifier = new StringValueNode());
            AddChildNode(QuestionType = new BusinessItemPimTypeValueNode());
            AddChildNode(AcceptMultipleAnswer = new BooleanValueNode());
            AddChildNode(HasNumericValue = new BooleanValueNode());
        }

        // The question's identifier in the questionnaire, its text and the lot it belongs to (none for all).
        public StringValueNode PimId { get; set; }

        public StringValueNode Content { get; set; }

        public StringValueNode LotIdentifier { get; set; }

        // The division it belongs to (none for all), its type, and for a multiple choice whether it takes several answers and whether
        // its options carry numbers (part 024's question selection of an evaluation criterion matches these with the criterion's scale).
        public StringValueNode DivisionIdentifier { get; set; }

        public BusinessItemPimTypeValueNode QuestionType { get; set; }

        public BooleanValueNode AcceptMultipleAnswer { get; set; }

        public BooleanValueNode HasNumericValue { get; set; }
    }
}
