/*
 * Declares an abstract value node typed to ContractNoticeTSAProviderModel. Its two constructors
 * only forward to MVCEntityModelValueNodeBase: one with no argument, the other passing the given
 * model.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class ContractNoticeTSAProviderModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeTSAProviderModel>
    {
        public ContractNoticeTSAProviderModelValueNodeGenerated() : 
                base()
        {
        }
        public ContractNoticeTSAProviderModelValueNodeGenerated(ContractNoticeTSAProviderModel value) : 
                base(value)
        {
        }
    }
}
