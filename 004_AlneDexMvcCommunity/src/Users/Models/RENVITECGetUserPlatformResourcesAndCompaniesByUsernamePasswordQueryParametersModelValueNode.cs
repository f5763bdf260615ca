namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode(){}
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel value) : base(value){}
    }
}
