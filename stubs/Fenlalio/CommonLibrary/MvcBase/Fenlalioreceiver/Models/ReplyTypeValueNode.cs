// Stand-in for the maker's framework: a value node holding the type of a reply (declaration, proposal ...).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class ReplyTypeValueNode : EnumValueNodeBase<ReplyTypeDataContract>
    {
    }
}
