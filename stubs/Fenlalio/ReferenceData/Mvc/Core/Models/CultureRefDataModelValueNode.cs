// Stand-in for the maker's framework: a node of the model tree holding a CultureRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CultureRefDataModelValueNode : MVCModelValueNodeBase<CultureRefDataModel>
    {
        public CultureRefDataModelValueNode()
        {
        }

        public CultureRefDataModelValueNode(CultureRefDataModel value)
            : base(value)
        {
        }
    }
}
