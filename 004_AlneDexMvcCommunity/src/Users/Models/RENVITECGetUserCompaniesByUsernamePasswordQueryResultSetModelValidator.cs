namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model validator class
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValidatorGenerated
    {

    }
}
