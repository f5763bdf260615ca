// Stand-in for the maker's framework: a value node holding the scope of a receipt.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class ScopeValueNode : EnumValueNodeBase<ScopeDataContract>
    {
    }
}
