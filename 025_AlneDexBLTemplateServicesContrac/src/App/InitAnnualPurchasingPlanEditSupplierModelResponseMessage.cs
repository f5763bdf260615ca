/*
 * Declares the hand-editable subclass of the generated supplier edit response message. It adds no
 * members and relies on the implicit parameterless constructor, so all body members and
 * ExtensionData come unchanged from the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanEditSupplierModelResponseMessage : InitAnnualPurchasingPlanEditSupplierModelResponseMessageGenerated {
        // Place your specific methods here.
        // Please note that this file can be regenerated!
    }
}
