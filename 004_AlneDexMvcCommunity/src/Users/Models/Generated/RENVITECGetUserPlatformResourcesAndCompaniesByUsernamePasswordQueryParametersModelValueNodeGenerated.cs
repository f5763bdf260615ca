using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated()
        {  
        }
        /// <summary>
        /// Constructor with a specified value.
        /// </summary>
        /// <param name="value">MVC Model</param>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel value) : base(value)
        {  
        }
    }
}
