/*
 * Concrete quick-preview request type that adds no members. It re-declares the three constructors
 * of its generated base, because C# constructors are not inherited, so code can build it from a
 * caller or from request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    /// <summary>
    /// This message wraps the request that will be sent to the server.
    /// </summary>
    [MessageContract()]
    public partial class InitBuyerDossierQuickPreviewModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierQuickPreviewModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, like the base one, so only further derived types can create an instance with
        /// no arguments.
        /// </summary>
        protected InitBuyerDossierQuickPreviewModelRequestMessage() {
        }
        
        /// <summary>
        /// Passes the caller straight to the generated base, which forwards it to
        /// RequestMessageDataContract; the same holds for the request info overload below.
        /// </summary>
        public InitBuyerDossierQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitBuyerDossierQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
