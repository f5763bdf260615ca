/*
 * Public business operation selection reply; it declares nothing, so its body comes entirely from
 * the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Operations;

    [MessageContract()]
    public class InitSelectBusinessOperationModelResponseMessage : Generated.InitSelectBusinessOperationModelResponseMessageGenerated {
    }
}
