namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Business line collection implementation for <see cref="NegotiationRequestEditModel"/> business model.
    /// </summary>
    [System.Serializable()]
    public abstract class NegotiationRequestEditModelCollectionGenerated : NodeBase<NegotiationRequestEditModel>
    {
    }
}
