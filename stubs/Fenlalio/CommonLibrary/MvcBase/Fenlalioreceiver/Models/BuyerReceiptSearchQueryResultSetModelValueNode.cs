// Stand-in for the maker's framework: a node of the model tree holding a BuyerReceiptSearchQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerReceiptSearchQueryResultSetModel>
    {
        public BuyerReceiptSearchQueryResultSetModelValueNode()
        {
        }

        public BuyerReceiptSearchQueryResultSetModelValueNode(BuyerReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
