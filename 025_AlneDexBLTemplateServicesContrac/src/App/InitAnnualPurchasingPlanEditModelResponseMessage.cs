/*
 * Declares the editable message class for the edit model response. It adds nothing yet and
 * inherits every body member from InitAnnualPurchasingPlanEditModelResponseMessageGenerated, while
 * repeating the MessageContract attribute on the derived type.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.App {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanEditModelResponseMessage : InitAnnualPurchasingPlanEditModelResponseMessageGenerated {
        // Place your specific methods here.
        // Please note that this file can be regenerated!
    }
}
