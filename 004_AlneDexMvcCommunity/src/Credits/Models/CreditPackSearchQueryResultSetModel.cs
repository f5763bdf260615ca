namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// Represents the CreditPackSearchQueryResultSetModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryResultSetModel : CreditPackSearchQueryResultSetModelGenerated
    {
    }
}
