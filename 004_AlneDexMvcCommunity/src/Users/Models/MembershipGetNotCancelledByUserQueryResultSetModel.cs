/*
 * Concrete row model for MembershipGetNotCancelledByUserQuery. It inherits all eleven nodes, the
 * dirty check and the validator from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Users.Models
{    
    /// <summary>
	///  Data set container for the query 'MembershipGetNotCancelledByUserQuery'
	/// </summary>
    [Serializable]
    public class MembershipGetNotCancelledByUserQueryResultSetModel : MembershipGetNotCancelledByUserQueryResultSetModelGenerated
    {
        /// <summary>
        /// By the time this empty body runs, the base constructor has registered every node and set
        /// the validator.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModel()
        {
        }
    }
}
