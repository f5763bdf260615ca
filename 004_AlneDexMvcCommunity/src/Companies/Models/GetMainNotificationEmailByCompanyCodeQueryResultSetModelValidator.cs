namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public partial class GetMainNotificationEmailByCompanyCodeQueryResultSetModelValidator : Generated.GetMainNotificationEmailByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
