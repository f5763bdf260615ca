// Stand-in for the product's own code: a node of the model tree holding a ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel>
    {
        public ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode(ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
