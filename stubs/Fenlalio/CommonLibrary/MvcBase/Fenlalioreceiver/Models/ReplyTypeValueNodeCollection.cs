// Stand-in for the maker's framework: the list of reply types a screen offers (e.g. the procedure reply bulk action's reply type select).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class ReplyTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ReplyTypeValueNode, ReplyTypeDataContract?>
    {
    }
}
