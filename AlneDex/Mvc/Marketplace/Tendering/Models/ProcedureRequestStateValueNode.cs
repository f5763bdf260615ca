// Stand-in for the product's own code: a value node holding the state of a procedure request.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedureRequestStateValueNode : EnumValueNodeBase<ProcedureRequestStateDataContract>
    {
        public ProcedureRequestStateValueNode()
        {
        }

        public ProcedureRequestStateValueNode(ProcedureRequestStateDataContract? value)
            : base(value)
        {
        }
    }
}
