namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Generated;
    
    
    /// <summary>
    /// Business line value node collection implementation for <see cref="NegotiationRequestEditModelValueNode"/> business model.
    /// </summary>
    [System.Serializable()]
    public class NegotiationRequestEditModelValueNodeCollectionValueNode : NegotiationRequestEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
