namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model validator class
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValidatorGenerated
    {

    }
}
