/*
 * Concrete row model for MembershipGetByUserQuery. Its nodes, dirty check and validator all come
 * from the generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Users.Models
{    
    /// <summary>
	///  Data set container for the query 'MembershipGetByUserQuery'
	/// </summary>
    [Serializable]
    public class MembershipGetByUserQueryResultSetModel : MembershipGetByUserQueryResultSetModelGenerated
    {
        /// <summary>
        /// When this empty body runs, the base constructor has already registered the eleven nodes
        /// and set the validator.
        /// </summary>
        public MembershipGetByUserQueryResultSetModel()
        {
        }
    }
}
