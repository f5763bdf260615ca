namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// Type that represents a Collection of CreditPackSearchQueryResultSetModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryResultSetModelCollection : CreditPackSearchQueryResultSetModelCollectionGenerated
    {
    }
}
