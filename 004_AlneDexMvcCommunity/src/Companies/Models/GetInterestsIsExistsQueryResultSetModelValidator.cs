namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetInterestsIsExistsQueryResultSetModel"/> that perform business validation.<br />
    /// </summary>
    public partial class GetInterestsIsExistsQueryResultSetModelValidator : Generated.GetInterestsIsExistsQueryResultSetModelValidatorGenerated
    {
    }
}
