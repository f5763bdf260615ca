// Stand-in for the maker's framework: a node of the model tree holding a SupplierReceiptSearchQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<SupplierReceiptSearchQueryResultSetModel>
    {
        public SupplierReceiptSearchQueryResultSetModelValueNode()
        {
        }

        public SupplierReceiptSearchQueryResultSetModelValueNode(SupplierReceiptSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
