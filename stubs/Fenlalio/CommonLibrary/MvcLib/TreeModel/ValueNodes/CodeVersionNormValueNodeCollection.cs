// Stand-in for the maker's framework: a node holding a list of CodeVersionNormValueNode (the entries ticked in a list).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class CodeVersionNormValueNodeCollection : PrimitiveValueNodeCollectionBase<CodeVersionNormValueNode, CodeVersionNorm>
    {
    }
}
