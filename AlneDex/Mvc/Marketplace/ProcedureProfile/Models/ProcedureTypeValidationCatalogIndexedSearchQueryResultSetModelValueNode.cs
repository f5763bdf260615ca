// Stand-in for the product's own code: a node of the model tree holding a ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel>
    {
        public ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode(ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
