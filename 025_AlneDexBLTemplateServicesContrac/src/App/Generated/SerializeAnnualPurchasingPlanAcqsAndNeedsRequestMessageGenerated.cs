namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Enumerations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    
    
    /// <summary>
    /// Class that represents the Generated SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage
    /// </summary>
    [MessageContract()]
    public class SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The whole plan goes in a single body member; a null value is sent as an empty element
        /// and any check on it must happen in the service.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract _currentAnnualPurchasingPlan;
        
        /// <summary>
        /// Marked NonSerialized and exposed without MessageBodyMember, so it never appears in the
        /// request body.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessageGenerated class.
        /// </summary>
        public SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the current annual purchasing plan
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract CurrentAnnualPurchasingPlan
        {
            get
            {
                return this._currentAnnualPurchasingPlan;
            }
            set
            {
                this._currentAnnualPurchasingPlan = value;
            }
        }
        
        /// <summary>
        /// Gets or sets an structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
