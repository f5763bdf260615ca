using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeGenerated()
        {  
        }
        /// <summary>
        /// Constructor with a specified value.
        /// </summary>
        /// <param name="value">MVC Model</param>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNodeGenerated(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel value) : base(value)
        {  
        }
    }
}
