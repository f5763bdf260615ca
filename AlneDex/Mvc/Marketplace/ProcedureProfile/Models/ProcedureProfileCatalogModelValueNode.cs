// Stand-in for the product's own code: a node of the model tree holding a ProcedureProfileCatalogModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileCatalogModelValueNode : MVCModelValueNodeBase<ProcedureProfileCatalogModel>
    {
        public ProcedureProfileCatalogModelValueNode()
        {
        }

        public ProcedureProfileCatalogModelValueNode(ProcedureProfileCatalogModel value)
            : base(value)
        {
        }
    }
}
