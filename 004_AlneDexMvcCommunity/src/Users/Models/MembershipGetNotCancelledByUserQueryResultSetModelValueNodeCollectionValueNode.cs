/*
 * Concrete value node for a collection of MembershipGetNotCancelledByUserQuery rows. All its
 * behavior comes from MVCModelValueNodeCollectionBase through the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node collection value node container for 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetNotCancelledByUserQueryResultSetModelValueNodeCollectionValueNode : MembershipGetNotCancelledByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Chains to the protected generated constructor, which does nothing itself.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
