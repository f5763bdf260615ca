// Stand-in for the product's own code: a value node holding a procedure's purpose, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedurePurposeValueNode : EnumValueNodeBase<ProcedurePurposeDataContract>
    {
        public ProcedurePurposeValueNode()
        {
        }

        public ProcedurePurposeValueNode(ProcedurePurposeDataContract? value)
            : base(value)
        {
        }
    }
}
