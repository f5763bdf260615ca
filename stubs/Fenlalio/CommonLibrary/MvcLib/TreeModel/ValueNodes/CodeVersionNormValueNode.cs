// Stand-in for the maker's framework: a value node holding a CodeVersionNorm.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class CodeVersionNormValueNode : ValueNodeBase<CodeVersionNorm, INode>
    {
        public CodeVersionNormValueNode()
        {
        }

        public CodeVersionNormValueNode(CodeVersionNorm value)
            : base(value)
        {
        }
    }
}
