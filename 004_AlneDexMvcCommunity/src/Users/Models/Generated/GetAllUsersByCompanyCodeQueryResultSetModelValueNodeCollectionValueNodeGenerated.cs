using System;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The ValueNode Collection class for type GetAllUsersByCompanyCodeQueryResultSet model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeQueryResultSetModelValueNode ,AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        protected GetAllUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated() :
            base()
        {
        }
    }
}
