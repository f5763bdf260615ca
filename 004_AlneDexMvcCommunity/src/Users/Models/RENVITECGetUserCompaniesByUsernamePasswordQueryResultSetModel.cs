namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// MVC Model class.
    /// </summary>
    [System.Serializable]
    public class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel : Generated.RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelGenerated
    {
        /// <inheritdoc/>
        public RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel(){}
    }
}
