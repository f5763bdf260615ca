/*
 * Request that reports the end of an integration request: the generated base supplies the
 * identifiers, marketplace name, operation, Success flag, error code and a flag that skips the
 * request action on success.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="PLACERequestIntegrationFinishRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PLACERequestIntegrationFinishRequestMessage : Generated.PLACERequestIntegrationFinishRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers must use the constructors that pass caller or request info.
        /// </summary>
        protected PLACERequestIntegrationFinishRequestMessage() : 
                base()
        {
        }

        public PLACERequestIntegrationFinishRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public PLACERequestIntegrationFinishRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
