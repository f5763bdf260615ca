using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetAllUsersByCompanyCodeQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersByCompanyCodeQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersByCompanyCodeQueryResultSetModelGenerated
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModel default constructor.
        /// </summary>
        public GetAllUsersByCompanyCodeQueryResultSetModel() :
            base()
        {
        }
    }
}
