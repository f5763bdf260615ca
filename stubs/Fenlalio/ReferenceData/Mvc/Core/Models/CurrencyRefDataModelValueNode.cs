// Stand-in for the maker's framework: a node of the model tree holding a CurrencyRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CurrencyRefDataModelValueNode : MVCModelValueNodeBase<CurrencyRefDataModel>
    {
        public CurrencyRefDataModelValueNode()
        {
        }

        public CurrencyRefDataModelValueNode(CurrencyRefDataModel value)
            : base(value)
        {
        }
    }
}
