using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set node collection value node container for 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase < MembershipGetByUserQueryResultSetModelValueNode , MembershipGetByUserQueryResultSetModel >
    {
        /// <summary>
		/// Default class constructor 
		/// </summary>
        protected MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
        {
        }
	}
}
