/*
 * Concrete display model whose constructor passes the optional init action and perspective to the
 * generated base, which supplies defaults for nulls.
 */
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class BlockingPolicyDisplayModel : Generated.BlockingPolicyDisplayModelGenerated
    {
        public BlockingPolicyDisplayModel(BlockingPolicyDisplayInitActionEnum? initAction, BlockingPolicyDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
