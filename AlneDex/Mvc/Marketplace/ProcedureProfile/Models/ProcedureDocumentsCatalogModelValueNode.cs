// Stand-in for the product's own code: a node of the model tree holding a ProcedureDocumentsCatalogModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureDocumentsCatalogModelValueNode : MVCModelValueNodeBase<ProcedureDocumentsCatalogModel>
    {
        public ProcedureDocumentsCatalogModelValueNode()
        {
        }

        public ProcedureDocumentsCatalogModelValueNode(ProcedureDocumentsCatalogModel value)
            : base(value)
        {
        }
    }
}
