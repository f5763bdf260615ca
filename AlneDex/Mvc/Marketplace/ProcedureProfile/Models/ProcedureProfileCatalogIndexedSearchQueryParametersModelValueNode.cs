// Stand-in for the product's own code: a node of the model tree holding a ProcedureProfileCatalogIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureProfileCatalogIndexedSearchQueryParametersModel>
    {
        public ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode(ProcedureProfileCatalogIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
