// Stand-in for the product's own code: a node of the model tree holding a ProcedureProfileCatalogIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModel>
    {
        public ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode(ProcedureProfileCatalogIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
