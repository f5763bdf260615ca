// Stand-in for the maker's framework: a node of the model tree holding a list of KeyValuePairModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class KeyValuePairModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<KeyValuePairModelValueNode, KeyValuePairModel>
    {
    }
}
