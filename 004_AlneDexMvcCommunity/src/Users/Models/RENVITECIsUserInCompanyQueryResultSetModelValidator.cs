namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model validator class
    /// </summary>
    [System.Serializable]
    public class RENVITECIsUserInCompanyQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.RENVITECIsUserInCompanyQueryResultSetModelValidatorGenerated
    {

    }
}
