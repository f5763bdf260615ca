// Stand-in for the maker's framework: a node holding a list of StringValuePairModelValueNode.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StringValuePairModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<StringValuePairModelValueNode, StringValuePairModel>
    {
    }
}
