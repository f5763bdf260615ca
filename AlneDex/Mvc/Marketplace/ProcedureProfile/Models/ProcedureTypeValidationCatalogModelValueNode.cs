// Stand-in for the product's own code: a node of the model tree holding a ProcedureTypeValidationCatalogModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTypeValidationCatalogModelValueNode : MVCModelValueNodeBase<ProcedureTypeValidationCatalogModel>
    {
        public ProcedureTypeValidationCatalogModelValueNode()
        {
        }

        public ProcedureTypeValidationCatalogModelValueNode(ProcedureTypeValidationCatalogModel value)
            : base(value)
        {
        }
    }
}
