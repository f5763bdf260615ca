// Stand-in for the maker's framework: a node holding a list of ParameterModelValueNode.
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ParameterModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ParameterModelValueNode, ParameterModel>
    {
    }
}
