/*
 * Validator stub whose OnValidate checks nothing and always returns true; the concrete
 * ContractNoticeTSAProviderModelValidator adds nothing, so every model passes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class ContractNoticeTSAProviderModelValidatorGenerated : NodeValidator<ContractNoticeTSAProviderModel>
    {
        protected override bool OnValidate(ContractNoticeTSAProviderModel node)
        {
            bool output = true;
            return output;
        }
    }
}
