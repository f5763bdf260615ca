namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using Generated;
    
    
    
    /// <summary>
    /// This class represents the business model for the negotiation request edit view
    /// </summary>
    [System.Serializable()]
    public class NegotiationRequestEditModel : NegotiationRequestEditModelGenerated
    {
        /// <summary>
        /// Both arguments are nullable and are passed on to the generated base unchanged, so the
        /// base decides what a missing action or perspective means.
        /// </summary>
        public NegotiationRequestEditModel(System.Nullable<NegotiationRequestEditInitActionEnum> initAction, System.Nullable<NegotiationRequestEditPerspectiveEnum> initPerspective) 
                : 
                    base(initAction, initPerspective)
        {                                        
        }
    }
}
