namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Generated;
    
    
    /// <summary>
    /// Business line collection implementation for <see cref="NegotiationRequestEditModel"/> business model.
    /// Note that this class should never be used instead of a <see cref="NegotiationRequestEditModel"/>. If what you need is a collection of business lines, 
    /// use <see cref="NegotiationRequestEditModelValueNodeCollectionValueNode"/> instead.
    /// </summary>
    [System.Serializable()]
    public class NegotiationRequestEditModelCollection : NegotiationRequestEditModelCollectionGenerated
    {
    }
}
