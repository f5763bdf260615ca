using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetAllUsersByCompanyCodeQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetAllUsersByCompanyCodeQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetAllUsersByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelValueNode default constructor.
        /// </summary>
        public GetAllUsersByCompanyCodeQueryResultSetModelValueNode() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelValueNode constructor with an GetAllUsersByCompanyCodeQueryResultSetModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetAllUsersByCompanyCodeQueryResultSetModel.</param>
        public GetAllUsersByCompanyCodeQueryResultSetModelValueNode(AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeQueryResultSetModel value) :
            base(value)
        {
        }
    }
}
