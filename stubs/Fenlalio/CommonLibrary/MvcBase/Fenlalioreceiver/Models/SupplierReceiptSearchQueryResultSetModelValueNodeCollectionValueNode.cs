// Stand-in for the maker's framework: a node of the model tree holding a list of SupplierReceiptSearchQueryResultSetModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<SupplierReceiptSearchQueryResultSetModelValueNode, SupplierReceiptSearchQueryResultSetModel>
    {
    }
}
