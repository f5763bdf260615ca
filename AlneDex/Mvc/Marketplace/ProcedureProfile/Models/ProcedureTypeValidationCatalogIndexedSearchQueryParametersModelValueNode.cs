// Stand-in for the product's own code: a node of the model tree holding a ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel>
    {
        public ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode(ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
