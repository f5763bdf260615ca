namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// Represents the Validator for the CreditPackSearchQueryParametersModel Model.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryParametersModelValidator : CreditPackSearchQueryParametersModelValidatorGenerated
    {
    }
}
