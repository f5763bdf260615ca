// Stand-in for the maker's framework: a value node holding whether a receipt's document came signed.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class IsSignedValueNode : EnumValueNodeBase<IsSignedDataContract>
    {
    }
}
