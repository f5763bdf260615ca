using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Linq;



namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    ///A message contract. It is linked to SAppInitAnnualPurchasingPlanEditModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAnnualPurchasingPlanEditModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAnnualPurchasingPlanEditModelRequestMessage : Generated.InitAnnualPurchasingPlanEditModelRequestMessageGenerated
    {
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAnnualPurchasingPlanEditModelRequestMessage()
        { }

        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAnnualPurchasingPlanEditModelRequestMessage(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAnnualPurchasingPlanEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
