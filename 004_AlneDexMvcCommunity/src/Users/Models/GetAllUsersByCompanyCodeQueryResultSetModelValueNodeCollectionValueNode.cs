using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The ValueNode Collection class for type GetAllUsersByCompanyCodeQueryResultSet model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        public GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode() :
            base()
        {
        }
    }
}
