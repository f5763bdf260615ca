using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The GetAllUsersWithOldIdQueryResultSet model.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersWithOldIdQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel>
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelValueNode default constructor.
        /// </summary>
        public GetAllUsersWithOldIdQueryResultSetModelValueNodeGenerated() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelValueNode constructor with an GetAllUsersWithOldIdQueryResultSetModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetAllUsersWithOldIdQueryResultSetModel.</param>
        public GetAllUsersWithOldIdQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel value) :
            base(value)
        {
        }
    }
}
