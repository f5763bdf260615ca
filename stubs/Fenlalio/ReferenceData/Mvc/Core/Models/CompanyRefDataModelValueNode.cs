// Stand-in for the maker's framework: a node of the model tree holding a CompanyRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRefDataModelValueNode : MVCModelValueNodeBase<CompanyRefDataModel>
    {
        public CompanyRefDataModelValueNode()
        {
        }

        public CompanyRefDataModelValueNode(CompanyRefDataModel value)
            : base(value)
        {
        }
    }
}
