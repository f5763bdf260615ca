namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNode : Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNode(){}
    }
}
