// Stand-in for the maker's framework: a node of the model tree holding a CommercialTermRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CommercialTermRefDataModelValueNode : MVCModelValueNodeBase<CommercialTermRefDataModel>
    {
        public CommercialTermRefDataModelValueNode()
        {
        }

        public CommercialTermRefDataModelValueNode(CommercialTermRefDataModel value)
            : base(value)
        {
        }
    }
}
