// Stand-in for the maker's framework: a node holding a list of month value nodes (the months a screen offers).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MonthLOVValueNodeCollection : PrimitiveValueNodeCollectionBase<MonthLOVValueNode, MonthLOVDataContract?>
    {
    }
}
