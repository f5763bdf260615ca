using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The GetAllUsersByCompanyCodeQueryResultSet model.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelValueNode default constructor.
        /// </summary>
        public GetAllUsersByCompanyCodeQueryResultSetModelValueNodeGenerated() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelValueNode constructor with an GetAllUsersByCompanyCodeQueryResultSetModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetAllUsersByCompanyCodeQueryResultSetModel.</param>
        public GetAllUsersByCompanyCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeQueryResultSetModel value) :
            base(value)
        {
        }
    }
}
