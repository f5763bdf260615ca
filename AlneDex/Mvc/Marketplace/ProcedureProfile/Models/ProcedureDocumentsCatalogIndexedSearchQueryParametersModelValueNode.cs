// Stand-in for the product's own code: a node of the model tree holding a ProcedureDocumentsCatalogIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureDocumentsCatalogIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureDocumentsCatalogIndexedSearchQueryParametersModel>
    {
        public ProcedureDocumentsCatalogIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ProcedureDocumentsCatalogIndexedSearchQueryParametersModelValueNode(ProcedureDocumentsCatalogIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
