using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node collection container for 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetNotCancelledByUserQueryResultSetModelCollectionGenerated : NodeBase < MembershipGetNotCancelledByUserQueryResultSetModel >
    {
        /// <summary>
		/// Class constructor
		/// </summary>
        protected MembershipGetNotCancelledByUserQueryResultSetModelCollectionGenerated() 
        {
        }
    }
}
