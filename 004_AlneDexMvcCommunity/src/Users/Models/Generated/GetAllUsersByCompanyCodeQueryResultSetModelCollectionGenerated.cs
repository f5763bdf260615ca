using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The Component Collection class for type GetAllUsersByCompanyCodeQueryResultSet model.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeQueryResultSetModel>	
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelCollection default constructor.
        /// </summary>
        protected GetAllUsersByCompanyCodeQueryResultSetModelCollectionGenerated():
            base()
        {
        }
    }
}
