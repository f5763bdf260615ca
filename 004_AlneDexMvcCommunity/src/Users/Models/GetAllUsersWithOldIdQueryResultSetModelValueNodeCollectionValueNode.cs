using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The ValueNode Collection class for type GetAllUsersWithOldIdQueryResultSet model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNode :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        public GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNode() :
            base()
        {
        }
    }
}
