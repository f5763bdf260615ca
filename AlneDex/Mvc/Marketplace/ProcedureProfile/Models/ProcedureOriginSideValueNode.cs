// Stand-in for the product's own code: a value node holding the side a procedure (or its team) belongs to (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class ProcedureOriginSideValueNode : EnumValueNodeBase<ProcedureOriginSideDataContract>
    {
        public ProcedureOriginSideValueNode()
        {
        }

        public ProcedureOriginSideValueNode(ProcedureOriginSideDataContract? value)
            : base(value)
        {
        }
    }
}
