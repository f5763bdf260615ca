using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetAllUsersWithOldIdQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersWithOldIdQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersWithOldIdQueryResultSetModelGenerated
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModel default constructor.
        /// </summary>
        public GetAllUsersWithOldIdQueryResultSetModel() :
            base()
        {
        }
    }
}
