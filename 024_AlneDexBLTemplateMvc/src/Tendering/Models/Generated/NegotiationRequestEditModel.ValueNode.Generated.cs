/*
 * Wraps a NegotiationRequestEditModel in the library's model value node base, with an empty
 * constructor and one that takes the model, both passed straight to the base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    
    
    
    /// <summary>
    /// Business line node implementation for <see cref="NegotiationRequestEditModel"/> business model.
    /// </summary>
    [System.Serializable()]
    public abstract class NegotiationRequestEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Leaves the wrapped value to the base class default.
        /// </summary>
        public NegotiationRequestEditModelValueNodeGenerated() 
                : 
                    base()
        {                                        
        }
        
        /// <summary>
        /// Hands the given model to the base as this node's value.
        /// </summary>
        public NegotiationRequestEditModelValueNodeGenerated(NegotiationRequestEditModel value) 
                : 
                    base(value)
        {                                        
        }
    }
}
