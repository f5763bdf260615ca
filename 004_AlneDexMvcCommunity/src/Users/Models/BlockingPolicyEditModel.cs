/*
 * Concrete edit model; its constructor forwards the optional init action and perspective, which
 * the generated base defaults when null.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class BlockingPolicyEditModel : Generated.BlockingPolicyEditModelGenerated
    {
        public BlockingPolicyEditModel(BlockingPolicyEditInitActionEnum? initAction, BlockingPolicyEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
