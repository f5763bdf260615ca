using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECIsUserInCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECIsUserInCompanyQueryResultSetModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RENVITECIsUserInCompanyQueryResultSetModelValueNodeGenerated()
        {  
        }
        /// <summary>
        /// Constructor with a specified value.
        /// </summary>
        /// <param name="value">MVC Model</param>
        public RENVITECIsUserInCompanyQueryResultSetModelValueNodeGenerated(RENVITECIsUserInCompanyQueryResultSetModel value) : base(value)
        {  
        }
    }
}
