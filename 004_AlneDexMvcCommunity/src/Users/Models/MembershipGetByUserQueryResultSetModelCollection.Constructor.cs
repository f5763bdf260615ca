/*
 * Concrete collection of MembershipGetByUserQuery row models, typed through NodeBase in its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node collection container for 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public class MembershipGetByUserQueryResultSetModelCollection : MembershipGetByUserQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor, which has an empty body.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelCollection()
        {
        }
    }
}
