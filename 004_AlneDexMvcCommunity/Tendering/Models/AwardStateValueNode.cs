// Beside src/: the value node AwardStateValueNode, which the Tendering models name and no file declares: it holds the state of an award (the award detail's model holds it).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public class AwardStateValueNode : EnumValueNodeBase<AwardStateDataContract>
    {
        public AwardStateValueNode()
        {
        }

        public AwardStateValueNode(AwardStateDataContract? value)
            : base(value)
        {
        }
    }
}
