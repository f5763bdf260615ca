namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    /// <summary>
    /// Class <c>DateEventConfigurationGetAllRequestMessage</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationGetAllRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationGetAllRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected like the base. Public construction needs caller data.
        /// </summary>
        protected DateEventConfigurationGetAllRequestMessage()
        {
        }
        
        /// <summary>
        /// This constructor only forwards the caller to the generated base.
        /// </summary>
        public DateEventConfigurationGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// This constructor only forwards the request info.
        /// </summary>
        public DateEventConfigurationGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
