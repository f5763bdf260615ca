namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    /// <summary>
    /// Request message
    /// </summary>
    [MessageContract]
    public class EmailContentSearchRequestMessage : EmailContentSearchRequestMessageGenerated
    {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        protected EmailContentSearchRequestMessage()
            : base()
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving a request caller
        /// </summary>
        public EmailContentSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving request information
        /// </summary>
        public EmailContentSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            // empty
        }
    }
}
