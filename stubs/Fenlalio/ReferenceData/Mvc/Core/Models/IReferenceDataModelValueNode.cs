// Stand-in for the maker's framework: a node of the model tree holding a IReferenceDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IReferenceDataModelValueNode : MVCModelValueNodeBase<IReferenceDataModel>
    {
        public IReferenceDataModelValueNode()
        {
        }

        public IReferenceDataModelValueNode(IReferenceDataModel value)
            : base(value)
        {
        }
    }
}
