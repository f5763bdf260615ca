// Stand-in for the maker's framework: a node holding a list of code, version and norm texts (a reference data entry's identity).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class CodeVersionNormValueNodeCollection : PrimitiveValueNodeCollectionBase<StringValueNode, string>
    {
    }
}
