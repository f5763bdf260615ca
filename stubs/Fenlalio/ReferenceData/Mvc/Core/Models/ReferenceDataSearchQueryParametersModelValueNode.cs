// Stand-in for the maker's framework: a node of the model tree holding a ReferenceDataSearchQueryParametersModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReferenceDataSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ReferenceDataSearchQueryParametersModel>
    {
        public ReferenceDataSearchQueryParametersModelValueNode()
        {
        }

        public ReferenceDataSearchQueryParametersModelValueNode(ReferenceDataSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
