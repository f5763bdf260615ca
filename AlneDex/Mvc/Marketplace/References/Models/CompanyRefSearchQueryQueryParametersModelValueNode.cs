// Stand-in for the product's own code: a node of the model tree holding a CompanyRefSearchQueryQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRefSearchQueryQueryParametersModelValueNode : MVCModelValueNodeBase<CompanyRefSearchQueryQueryParametersModel>
    {
        public CompanyRefSearchQueryQueryParametersModelValueNode()
        {
        }

        public CompanyRefSearchQueryQueryParametersModelValueNode(CompanyRefSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }
}
