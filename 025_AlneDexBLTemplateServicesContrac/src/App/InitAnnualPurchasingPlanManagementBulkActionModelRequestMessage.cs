/*
 * Declares the hand-editable subclass of the generated bulk action request message. It adds no
 * members and repeats the three constructors because C# does not inherit them. The protected one
 * stays limited to derived types, and the two public ones forward caller or request info
 * unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage : InitAnnualPurchasingPlanManagementBulkActionModelRequestMessageGenerated {
        // Place your specific methods here.
        // Please note that this file can be regenerated!

        protected InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage() {
        }

        public InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
