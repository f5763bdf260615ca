namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    /// <summary>
    /// Class <c>DateEventConfigurationGetByIdRequestMessage</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationGetByIdRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationGetByIdRequestMessageGenerated
    {
        
        /// <summary>
        /// This constructor is protected to match the base. Public construction needs caller data.
        /// </summary>
        protected DateEventConfigurationGetByIdRequestMessage()
        {
        }
        
        /// <summary>
        /// This constructor only forwards the caller. The caller must then set Id.
        /// </summary>
        public DateEventConfigurationGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// This constructor forwards the request info only. Id is left at 0 until assigned.
        /// </summary>
        public DateEventConfigurationGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
