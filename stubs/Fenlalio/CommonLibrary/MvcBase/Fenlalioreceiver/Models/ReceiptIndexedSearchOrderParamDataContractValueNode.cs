// Stand-in for the maker's framework: a value node holding an order of the receipt search.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class ReceiptIndexedSearchOrderParamDataContractValueNode : EnumValueNodeBase<ReceiptIndexedSearchOrderParamDataContract>
    {
        public ReceiptIndexedSearchOrderParamDataContractValueNode()
        {
        }

        public ReceiptIndexedSearchOrderParamDataContractValueNode(ReceiptIndexedSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
