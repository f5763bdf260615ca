namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// Business line value node collection implementation for <see cref="NegotiationRequestEditModelValueNode"/> business model.
    /// </summary>
    [System.Serializable()]
    public abstract class NegotiationRequestEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<NegotiationRequestEditModelValueNode, NegotiationRequestEditModel>
    {
    }
}
