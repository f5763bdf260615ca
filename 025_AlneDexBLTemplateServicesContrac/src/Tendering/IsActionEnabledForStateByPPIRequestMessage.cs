/*
 * Gives the generated request its final name and repeats the base constructors, which C# does not
 * inherit.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class IsActionEnabledForStateByPPIRequestMessage : IsActionEnabledForStateByPPIRequestMessageGenerated
                                                                      {
        /// <summary>
        /// Kept protected, because omitting it would make the compiler add a public parameterless
        /// one.
        /// </summary>
        protected IsActionEnabledForStateByPPIRequestMessage() : base() { }
    
        /// <summary>
        /// Hands the caller straight to the generated base.
        /// </summary>
        public IsActionEnabledForStateByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public IsActionEnabledForStateByPPIRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


    }
}
