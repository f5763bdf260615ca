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
    public class EmailTemplateGetAllRequestMessage : EmailTemplateGetAllRequestMessageGenerated
    {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        protected EmailTemplateGetAllRequestMessage()
            : base()
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving a request caller
        /// </summary>
        public EmailTemplateGetAllRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving request information
        /// </summary>
        public EmailTemplateGetAllRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            // empty
        }
    }
}
