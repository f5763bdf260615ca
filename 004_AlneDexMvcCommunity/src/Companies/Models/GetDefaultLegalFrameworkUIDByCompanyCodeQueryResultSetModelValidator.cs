namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public partial class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValidator : Generated.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
