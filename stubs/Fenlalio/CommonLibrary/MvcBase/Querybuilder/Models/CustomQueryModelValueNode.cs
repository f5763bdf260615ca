// Stand-in for the maker's framework: a node of the model tree holding a CustomQueryModel.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CustomQueryModelValueNode : MVCModelValueNodeBase<CustomQueryModel>
    {
        public CustomQueryModelValueNode()
        {
        }

        public CustomQueryModelValueNode(CustomQueryModel value)
            : base(value)
        {
        }
    }
}
