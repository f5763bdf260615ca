namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model validator class
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValidatorGenerated
    {

    }
}
