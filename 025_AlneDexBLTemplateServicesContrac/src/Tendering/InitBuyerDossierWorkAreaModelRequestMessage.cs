/*
 * Concrete work area request type that adds no members. It re-declares its generated base's
 * constructors, because C# does not inherit them, so the type can be built from a caller or from
 * request info.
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
    public partial class InitBuyerDossierWorkAreaModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, matching the base, so only derived types can create an instance with no
        /// arguments.
        /// </summary>
        protected InitBuyerDossierWorkAreaModelRequestMessage() {
        }
        
        /// <summary>
        /// Forwards the caller to the generated base unchanged; the RequestMessageInfo overload
        /// does the same with its argument.
        /// </summary>
        public InitBuyerDossierWorkAreaModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitBuyerDossierWorkAreaModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
