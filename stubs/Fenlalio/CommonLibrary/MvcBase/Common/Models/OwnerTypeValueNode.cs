// Stand-in for the maker's framework: a value node holding a document owner's type (see OwnerTypeValue): a text naming what owns the
// document, or a folder owner's type given as such.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class OwnerTypeValueNode : ValueNodeBase<OwnerTypeValue>
    {
        public OwnerTypeValueNode()
        {
        }

        public OwnerTypeValueNode(OwnerTypeValue value)
            : base(value)
        {
        }

        public override bool HasValue => Value.Text != null;
    }
}
