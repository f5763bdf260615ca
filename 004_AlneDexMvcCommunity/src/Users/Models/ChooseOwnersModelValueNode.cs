/*
 * Serializable value node for a ChooseOwnersModel whose constructors add no logic of their own,
 * the second one handing its model to the generated base.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class ChooseOwnersModelValueNode : ChooseOwnersModelValueNodeGenerated
    {
        public ChooseOwnersModelValueNode()
        {
        }

        public ChooseOwnersModelValueNode(ChooseOwnersModel value) : base(value)
        {
        }
    }
}
