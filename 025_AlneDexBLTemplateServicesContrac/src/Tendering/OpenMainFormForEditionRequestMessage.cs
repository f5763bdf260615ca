/*
 * Request to open the main form for edition: the generated base supplies DivisionId and an
 * optional InboxEnvelopeId, and each constructor here only forwards to the matching base
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpenMainFormForEditionRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenMainFormForEditionRequestMessage : Generated.OpenMainFormForEditionRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must use a constructor that supplies caller or request info.
        /// </summary>
        protected OpenMainFormForEditionRequestMessage() : 
                base()
        {
        }

        public OpenMainFormForEditionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public OpenMainFormForEditionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
