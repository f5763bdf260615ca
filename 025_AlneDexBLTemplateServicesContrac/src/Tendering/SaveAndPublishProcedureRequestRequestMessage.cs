namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Custom extension of the generated method SaveAndPublishProcedureRequestRequestMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveAndPublishProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveAndPublishProcedureRequestRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor (DONT REMOVE UNLESS YOU KNOW WHAT YOU ARE DOING)
        /// </summary>
        protected SaveAndPublishProcedureRequestRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="reqCaller">Request Caller</param>

        public SaveAndPublishProcedureRequestRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes reqInfo straight to the base constructor. Any checks on it happen in
        /// RequestMessageDataContract, not here.
        /// </summary>
        public SaveAndPublishProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

    }
}
