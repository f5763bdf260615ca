namespace AlneDex.BLTemplate.Services.Contracts.App
{
    using AlneDex.BLTemplate.Services.Contracts.App.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the ValidateAnnualPurchasingPlanAcquisitionsRequestMessage
    /// </summary>
    [MessageContract()]
    public class ValidateAnnualPurchasingPlanAcquisitionsRequestMessage : ValidateAnnualPurchasingPlanAcquisitionsRequestMessageGenerated
    {
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected ValidateAnnualPurchasingPlanAcquisitionsRequestMessage()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ValidateAnnualPurchasingPlanAcquisitionsRequestMessage class.
        /// </summary>
        public ValidateAnnualPurchasingPlanAcquisitionsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public ValidateAnnualPurchasingPlanAcquisitionsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
