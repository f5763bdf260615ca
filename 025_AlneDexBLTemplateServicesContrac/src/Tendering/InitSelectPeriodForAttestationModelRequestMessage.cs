/*
 * Request message type that adds nothing to its generated base except the same three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectPeriodForAttestationModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Stays protected, matching the base.
        /// </summary>
        protected InitSelectPeriodForAttestationModelRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Redeclared because constructors are not inherited; each one simply passes its argument
        /// to the base.
        /// </summary>
        public InitSelectPeriodForAttestationModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitSelectPeriodForAttestationModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
