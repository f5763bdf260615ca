using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Linq;



namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    ///A message contract. It is linked to SAppInitAccessDeniedViewModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAccessDeniedViewModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAccessDeniedViewModelRequestMessage : Generated.InitAccessDeniedViewModelRequestMessageGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAccessDeniedViewModelRequestMessage()
        { }

        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAccessDeniedViewModelRequestMessage(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAccessDeniedViewModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
