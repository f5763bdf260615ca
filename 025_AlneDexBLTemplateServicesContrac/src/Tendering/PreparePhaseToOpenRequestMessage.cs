/*
 * Request to prepare a phase for opening, on the procedure-inbox request base: the generated class
 * adds the current step, request unique name and phase id, and each constructor only forwards.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    /// <summary>
    /// The wrapper name and namespace are the same as those on the generated base, so a rename has
    /// to change both.
    /// </summary>
    [MessageContract(WrapperName="PreparePhaseToOpenRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PreparePhaseToOpenRequestMessage : Generated.PreparePhaseToOpenRequestMessageGenerated
    {
        protected PreparePhaseToOpenRequestMessage() : 
                base()
        {
        }

        public PreparePhaseToOpenRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public PreparePhaseToOpenRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
