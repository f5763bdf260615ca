using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Component Collection class for type GetAllUsersByCompanyCodeQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersByCompanyCodeQueryResultSetModelCollection :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersByCompanyCodeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelCollection default constructor.
        /// </summary>
        public GetAllUsersByCompanyCodeQueryResultSetModelCollection() :
            base()
        {
        }
    }
}
