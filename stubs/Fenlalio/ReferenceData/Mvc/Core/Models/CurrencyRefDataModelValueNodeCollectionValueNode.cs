// Stand-in for the maker's framework: a node of the model tree holding a list of currency reference data entries (the choices of a
// currency drop-down).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CurrencyRefDataModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<CurrencyRefDataModelValueNode, CurrencyRefDataModel>
    {
    }
}
