/*
 * Request to open a phase, built on the procedure-inbox request base through the generated class:
 * that class supplies the current step, inbox states, phase id, opening and workflow flags, and
 * comments, and the constructors only forward.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpenPhaseRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenPhaseRequestMessage : Generated.OpenPhaseRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers outside the hierarchy use the caller or request-info constructors.
        /// </summary>
        protected OpenPhaseRequestMessage() : 
                base()
        {
        }

        public OpenPhaseRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public OpenPhaseRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
