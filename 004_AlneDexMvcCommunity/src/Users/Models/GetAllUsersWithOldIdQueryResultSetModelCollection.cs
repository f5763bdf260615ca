using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Component Collection class for type GetAllUsersWithOldIdQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersWithOldIdQueryResultSetModelCollection :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersWithOldIdQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelCollection default constructor.
        /// </summary>
        public GetAllUsersWithOldIdQueryResultSetModelCollection() :
            base()
        {
        }
    }
}
