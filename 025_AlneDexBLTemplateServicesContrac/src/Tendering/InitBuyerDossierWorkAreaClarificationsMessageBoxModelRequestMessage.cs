/*
 * Concrete clarifications request type with no added members. It repeats the generated base's
 * constructors, since C# does not inherit constructors, so callers can create it from an
 * IRequestCaller or a RequestMessageInfo.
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
    public partial class InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Kept protected to match the base, so a no-argument instance can only come from a derived
        /// type.
        /// </summary>
        protected InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage() {
        }
        
        /// <summary>
        /// Both public constructors hand their argument to the generated base unchanged, and that
        /// base hands it on to RequestMessageDataContract.
        /// </summary>
        public InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
