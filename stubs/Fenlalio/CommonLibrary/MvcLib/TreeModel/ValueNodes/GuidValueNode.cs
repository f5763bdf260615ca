// Stand-in for the maker's framework: a value node holding a Guid.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class GuidValueNode : ValueNodeBase<Guid?, INode>
    {
        public GuidValueNode()
        {
        }

        public GuidValueNode(Guid? value)
            : base(value)
        {
        }
    }
}
