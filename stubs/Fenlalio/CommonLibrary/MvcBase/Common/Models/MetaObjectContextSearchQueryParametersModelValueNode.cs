// Stand-in for the maker's framework: a node of the model tree holding a MetaObjectContextSearchQueryParametersModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MetaObjectContextSearchQueryParametersModelValueNode : MVCModelValueNodeBase<MetaObjectContextSearchQueryParametersModel>
    {
        public MetaObjectContextSearchQueryParametersModelValueNode()
        {
        }

        public MetaObjectContextSearchQueryParametersModelValueNode(MetaObjectContextSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
