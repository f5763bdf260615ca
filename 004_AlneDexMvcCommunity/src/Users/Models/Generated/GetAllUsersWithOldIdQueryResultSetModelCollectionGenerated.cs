using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The Component Collection class for type GetAllUsersWithOldIdQueryResultSet model.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersWithOldIdQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel>	
    {
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelCollection default constructor.
        /// </summary>
        protected GetAllUsersWithOldIdQueryResultSetModelCollectionGenerated():
            base()
        {
        }
    }
}
