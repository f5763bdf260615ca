// Stand-in for the maker's framework: a node of the model tree holding a ReceiptIndexedSearchQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReceiptIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ReceiptIndexedSearchQueryResultSetModel>
    {
        public ReceiptIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ReceiptIndexedSearchQueryResultSetModelValueNode(ReceiptIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
