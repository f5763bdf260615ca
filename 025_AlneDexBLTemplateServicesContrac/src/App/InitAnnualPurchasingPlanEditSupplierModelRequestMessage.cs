/*
 * Declares the hand-editable subclass of
 * InitAnnualPurchasingPlanEditSupplierModelRequestMessageGenerated. It adds no members and only
 * mirrors the three base constructors, because C# does not inherit constructors and callers must
 * build this type with an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanEditSupplierModelRequestMessage : InitAnnualPurchasingPlanEditSupplierModelRequestMessageGenerated {
        // Place your specific methods here.
        // Please note that this file can be regenerated!

        protected InitAnnualPurchasingPlanEditSupplierModelRequestMessage() {
        }

        /// <summary>
        /// Passes the caller straight to the generated base, which forwards it to
        /// RequestMessageDataContract.
        /// </summary>
        public InitAnnualPurchasingPlanEditSupplierModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitAnnualPurchasingPlanEditSupplierModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
