namespace AlneDex.Mvc.Community.Credits.Models
{
    using AlneDex.Mvc.Community.Credits.Models.Generated;

    /// <summary>
    /// Type that represents a Collection of CreditPackSearchQueryParametersModel.             
    /// </summary>
    [System.Serializable]
    public class CreditPackSearchQueryParametersModelCollection : CreditPackSearchQueryParametersModelCollectionGenerated
    {
    }
}
