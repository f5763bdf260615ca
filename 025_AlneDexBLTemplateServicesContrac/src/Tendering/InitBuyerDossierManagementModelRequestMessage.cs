/*
 * Repeats the base's three constructors because C# does not inherit them; without these, callers
 * could not create the message from an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierManagementModelRequestMessage
         : Generated.InitBuyerDossierManagementModelRequestMessageGenerated
    {
        protected InitBuyerDossierManagementModelRequestMessage()
        {
        }

        public InitBuyerDossierManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBuyerDossierManagementModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
