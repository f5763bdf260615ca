// Stand-in for the maker's framework: a node of the model tree holding a SelectOptionModelModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SelectOptionModelModelValueNode : MVCModelValueNodeBase<SelectOptionModelModel>
    {
        public SelectOptionModelModelValueNode()
        {
        }

        public SelectOptionModelModelValueNode(SelectOptionModelModel value)
            : base(value)
        {
        }
    }
}
