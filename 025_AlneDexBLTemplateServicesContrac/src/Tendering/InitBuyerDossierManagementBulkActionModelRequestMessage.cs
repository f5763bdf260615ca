/*
 * Repeats the base class's three constructors, since C# does not inherit constructors; without
 * them callers could not build this message from an IRequestCaller or a RequestMessageInfo, and
 * all members still come from the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierManagementBulkActionModelRequestMessage
         : Generated.InitBuyerDossierManagementBulkActionModelRequestMessageGenerated
    {
        protected InitBuyerDossierManagementBulkActionModelRequestMessage()
        {
        }

        public InitBuyerDossierManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBuyerDossierManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
