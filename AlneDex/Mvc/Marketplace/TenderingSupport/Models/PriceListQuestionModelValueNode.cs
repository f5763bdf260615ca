// Stand-in for the product's own code: a node of the model tree holding a PriceListQuestionModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PriceListQuestionModelValueNode : MVCModelValueNodeBase<PriceListQuestionModel>
    {
        public PriceListQuestionModelValueNode()
        {
        }

        public PriceListQuestionModelValueNode(PriceListQuestionModel value)
            : base(value)
        {
        }
    }
}
