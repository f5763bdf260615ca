// Stand-in for the maker's framework: a value node holding bytes (a key, a file's content).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class BinaryValueNode : ValueNodeBase<byte[], INode>
    {
    }
}
