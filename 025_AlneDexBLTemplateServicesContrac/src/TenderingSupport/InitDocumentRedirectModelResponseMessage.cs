/*
 * Provides the document redirect response message that services return. It adds no members;
 * CurrentStep and the two document strings come from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

    [MessageContract()]
    public class InitDocumentRedirectModelResponseMessage : InitDocumentRedirectModelResponseMessageGenerated {
        
        /// <summary>
        /// Chains to the base constructor, so all members start null.
        /// </summary>
        public InitDocumentRedirectModelResponseMessage() { }
    }
}
