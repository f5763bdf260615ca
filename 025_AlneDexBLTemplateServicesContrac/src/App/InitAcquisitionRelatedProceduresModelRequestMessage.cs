using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Linq;



namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    ///A message contract. It is linked to SAppInitAcquisitionRelatedProceduresModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAcquisitionRelatedProceduresModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedProceduresModelRequestMessage : Generated.InitAcquisitionRelatedProceduresModelRequestMessageGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAcquisitionRelatedProceduresModelRequestMessage()
        { }

        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAcquisitionRelatedProceduresModelRequestMessage(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAcquisitionRelatedProceduresModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
