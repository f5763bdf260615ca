// Stand-in for the product's own code: a node of the model tree holding a CompanyRefModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRefModelValueNode : MVCModelValueNodeBase<CompanyRefModel>
    {
        public CompanyRefModelValueNode()
        {
        }

        public CompanyRefModelValueNode(CompanyRefModel value)
            : base(value)
        {
        }
    }
}
