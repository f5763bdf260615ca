using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetAllUsersWithOldIdQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersWithOldIdQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersWithOldIdQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelValueNode default constructor.
        /// </summary>
        public GetAllUsersWithOldIdQueryResultSetModelValueNode() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelValueNode constructor with an GetAllUsersWithOldIdQueryResultSetModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetAllUsersWithOldIdQueryResultSetModel.</param>
        public GetAllUsersWithOldIdQueryResultSetModelValueNode(AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel value) :
            base(value)
        {
        }
    }
}
