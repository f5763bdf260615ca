/*
 * Request message type with no members beyond its generated base and its forwarding constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitShowInterestModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitShowInterestModelRequestMessageGenerated
    {
        
        protected InitShowInterestModelRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Needed because C# does not inherit constructors; without it, callers could not create
        /// this type from an IRequestCaller.
        /// </summary>
        public InitShowInterestModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitShowInterestModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
