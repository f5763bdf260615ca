// Stand-in for the product's own code: the model of a price list question, as part 024's screens hold it: its text, its type and
// its requirements (the question evaluation configuration scores each requirement's options).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PriceListQuestionModel : MVCEntityModelBase, IQuestionModel
    {
        public PriceListQuestionModel()
        {
            AddChildNode(Content = new StringValueNode());
            AddChildNode(QuestionType = new BusinessItemPimTypeValueNode(BusinessItemPimTypeDataContract.PriceListQuestion));
            AddChildNode(Requirements = new PriceListRequirementModelValueNodeCollectionValueNode());
        }

        public StringValueNode Content { get; set; }
        public BusinessItemPimTypeValueNode QuestionType { get; set; }
        public PriceListRequirementModelValueNodeCollectionValueNode Requirements { get; set; }
    }
}
