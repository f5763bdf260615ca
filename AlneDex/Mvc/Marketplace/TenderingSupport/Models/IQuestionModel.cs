// Stand-in for the product's own code: a question of a questionnaire, of any type (a multiple choice, matrix choice or price list
// question), as part 024's question evaluation configuration reads it: its text and its type.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface IQuestionModel : IMVCEntityModel
    {
        StringValueNode Content { get; }
        BusinessItemPimTypeValueNode QuestionType { get; }
    }
}
