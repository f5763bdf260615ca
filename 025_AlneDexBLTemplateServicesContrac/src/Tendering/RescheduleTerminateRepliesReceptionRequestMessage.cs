namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RescheduleTerminateRepliesReceptionRequestMessage : RescheduleTerminateRepliesReceptionRequestMessageGenerated
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected RescheduleTerminateRepliesReceptionRequestMessage()
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqCaller">Request caller info</param>
        public RescheduleTerminateRepliesReceptionRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public RescheduleTerminateRepliesReceptionRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
