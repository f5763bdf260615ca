/*
 * Concrete value node for a collection of MembershipGetByUserQuery rows. It adds no members to its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node collection value node container for 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNode : MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Chains to the protected generated constructor, which does nothing itself.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
