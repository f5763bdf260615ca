namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    /// <summary>
    /// Class <c>DateEventConfigurationDateTypeGetAllRequestMessage</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationDateTypeGetAllRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationDateTypeGetAllRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected to match the base class, so the request cannot be built
        /// publicly without caller data.
        /// </summary>
        protected DateEventConfigurationDateTypeGetAllRequestMessage()
        {
        }
        
        /// <summary>
        /// This constructor only forwards to the generated base. It adds no state.
        /// </summary>
        public DateEventConfigurationDateTypeGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// This constructor only forwards the request info to the generated base.
        /// </summary>
        public DateEventConfigurationDateTypeGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
