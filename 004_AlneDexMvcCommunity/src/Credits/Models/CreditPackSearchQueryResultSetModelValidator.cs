namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// Represents the Validator for the CreditPackSearchQueryResultSetModel Model.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryResultSetModelValidator : CreditPackSearchQueryResultSetModelValidatorGenerated
    {
    }
}
