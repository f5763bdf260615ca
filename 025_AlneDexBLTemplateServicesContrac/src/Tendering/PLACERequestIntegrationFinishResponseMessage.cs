/*
 * Response to finishing an integration request; its only inherited body member is a Success flag,
 * which stays false unless the service sets it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="PLACERequestIntegrationFinishResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PLACERequestIntegrationFinishResponseMessage : Generated.PLACERequestIntegrationFinishResponseMessageGenerated
    {
        public PLACERequestIntegrationFinishResponseMessage()
        {
        }
    }
}
