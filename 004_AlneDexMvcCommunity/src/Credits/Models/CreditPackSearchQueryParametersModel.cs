namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// Represents the CreditPackSearchQueryParametersModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryParametersModel : CreditPackSearchQueryParametersModelGenerated
    {
    }
}
