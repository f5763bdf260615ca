namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECIsUserInCompanyQueryResultSetModel : Generated.RENVITECIsUserInCompanyQueryResultSetModelGenerated
    {
        /// <inheritdoc/>
        public RENVITECIsUserInCompanyQueryResultSetModel(){}
    }
}
