// Stand-in for the product's own code: a value node holding which days of a procedure step count as working days.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class WorkingDaysValueNode : EnumValueNodeBase<WorkingDaysDataContract>
    {
        public WorkingDaysValueNode()
        {
        }

        public WorkingDaysValueNode(WorkingDaysDataContract? value)
            : base(value)
        {
        }
    }
}
