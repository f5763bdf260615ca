using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node collection value node container for 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetNotCancelledByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase < MembershipGetNotCancelledByUserQueryResultSetModelValueNode , MembershipGetNotCancelledByUserQueryResultSetModel >
    {
        /// <summary>
		/// Default class constructor 
		/// </summary>
        protected MembershipGetNotCancelledByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
        {
        }
	}
}
