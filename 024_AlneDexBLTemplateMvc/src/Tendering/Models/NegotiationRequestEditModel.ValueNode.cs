/*
 * Concrete value node for NegotiationRequestEditModel that adds nothing to its generated base;
 * both constructors only forward to it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Generated;
    
    
    
    /// <summary>
    /// Custom ValueNode node implementation for <see cref="NegotiationRequestEditModel"/> business model.
    /// </summary>
    [System.Serializable()]
    public class NegotiationRequestEditModelValueNode : NegotiationRequestEditModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the generated parameterless constructor.
        /// </summary>
        public NegotiationRequestEditModelValueNode() 
                : 
                    base()
        {                                        
        }
        
        /// <summary>
        /// Passes the model unchanged to the generated base.
        /// </summary>
        public NegotiationRequestEditModelValueNode(NegotiationRequestEditModel value) 
                : 
                    base(value)
        {                                        
        }
    }
}
