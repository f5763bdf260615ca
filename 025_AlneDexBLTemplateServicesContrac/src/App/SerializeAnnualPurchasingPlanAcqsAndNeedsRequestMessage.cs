namespace AlneDex.BLTemplate.Services.Contracts.App
{
    using AlneDex.BLTemplate.Services.Contracts.App.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage
    /// </summary>
    [MessageContract()]
    public class SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage : SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessageGenerated
    {
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage class.
        /// </summary>
        public SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
