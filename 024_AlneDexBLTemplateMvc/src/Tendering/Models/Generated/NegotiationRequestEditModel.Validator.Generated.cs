/*
 * Provides the generated base check for the negotiation request edit model, which
 * NegotiationRequestEditModelValidator extends with its auction rules.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    
    /// <summary> 
    /// Validator for <see cref="NegotiationRequestEditModel"/>.
    /// </summary>    
    
    [System.Serializable()]    
    public abstract class NegotiationRequestEditModelValidatorGenerated: NodeValidator<NegotiationRequestEditModel>
    {        
        protected override bool OnValidate(NegotiationRequestEditModel node)
        {            
            // No generated rule applies, so this always returns true and any failure comes only
            // from an overriding subclass.
            bool isValid_temp = true;
            return isValid_temp;
        }        
    }
}
