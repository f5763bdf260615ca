// Stand-in for the product's own code: a node of the model tree holding a GeneralReceiptSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GeneralReceiptSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<GeneralReceiptSearchQueryResultSetModel>
    {
        public GeneralReceiptSearchQueryResultSetModelValueNode()
        {
        }

        public GeneralReceiptSearchQueryResultSetModelValueNode(GeneralReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
