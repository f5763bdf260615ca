/*
 * Declares the public response type for the contract-documents model as a subclass that adds
 * nothing. Every body part, property and the ExtensionData slot come from
 * InitRequestContractDocumentsModelResponseMessageGenerated.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Office;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    /// <summary>
    /// The default wrapper name is this class's own name, not the base class name.
    /// </summary>
    [MessageContract()]
    public class InitRequestContractDocumentsModelResponseMessage : InitRequestContractDocumentsModelResponseMessageGenerated
    {
    }
}
