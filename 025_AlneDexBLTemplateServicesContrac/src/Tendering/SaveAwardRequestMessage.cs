namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Custom extension of the generated method SaveAwardRequestMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveAwardRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveAwardRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor (DONT REMOVE UNLESS YOU KNOW WHAT YOU ARE DOING)
        /// </summary>
        protected SaveAwardRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="reqCaller">Request Caller</param>

        public SaveAwardRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards reqInfo unchanged to the base constructor.
        /// </summary>
        public SaveAwardRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

    }
}
