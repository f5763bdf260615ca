// Stand-in for the maker's framework: a node of the model tree holding a KeyValueIntPairModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class KeyValueIntPairModelValueNode : MVCModelValueNodeBase<KeyValueIntPairModel>
    {
    }
}
