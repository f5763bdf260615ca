using System;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The ValueNode Collection class for type GetAllUsersWithOldIdQueryResultSet model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModelValueNode ,AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel>
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        protected GetAllUsersWithOldIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() :
            base()
        {
        }
    }
}
