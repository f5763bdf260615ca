using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Linq;



namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    ///A message contract. It is linked to SAppInitAcquisitionRelatedNoticesModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAcquisitionRelatedNoticesModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedNoticesModelRequestMessage : Generated.InitAcquisitionRelatedNoticesModelRequestMessageGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAcquisitionRelatedNoticesModelRequestMessage()
        { }

        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAcquisitionRelatedNoticesModelRequestMessage(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAcquisitionRelatedNoticesModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
