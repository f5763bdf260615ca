namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// ValueNode Type that wraps/represents a Collection of CreditPackSearchQueryResultSetModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode : CreditPackSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
