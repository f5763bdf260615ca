// Stand-in for the maker's framework: a node of the model tree holding a ReceiptIndexedSearchQueryParametersModel.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReceiptIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ReceiptIndexedSearchQueryParametersModel>
    {
        public ReceiptIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ReceiptIndexedSearchQueryParametersModelValueNode(ReceiptIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
