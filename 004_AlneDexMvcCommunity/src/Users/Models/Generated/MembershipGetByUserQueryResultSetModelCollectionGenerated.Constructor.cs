using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node collection container for 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelCollectionGenerated : NodeBase < MembershipGetByUserQueryResultSetModel >
    {
        /// <summary>
		/// Class constructor
		/// </summary>
        protected MembershipGetByUserQueryResultSetModelCollectionGenerated() 
        {
        }
    }
}
