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
    /// Class that represents the Generated ValidateAnnualPurchasingPlanAcquisitionsRequestMessage
    /// </summary>
    [MessageContract()]
    public class ValidateAnnualPurchasingPlanAcquisitionsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The plan to validate, carrying its acquisition changes; as a reference type it may
        /// arrive null, and the contract itself does not guard against that.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract _saveAnnualPurchasingPlan;
        
        /// <summary>
        /// Not part of the message body; it stays only for IExtensibleDataObject round-tripping.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected ValidateAnnualPurchasingPlanAcquisitionsRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ValidateAnnualPurchasingPlanAcquisitionsRequestMessageGenerated class.
        /// </summary>
        public ValidateAnnualPurchasingPlanAcquisitionsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public ValidateAnnualPurchasingPlanAcquisitionsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the save annual purchasing plan containing acquisitions modifications and changes
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract SaveAnnualPurchasingPlan
        {
            get
            {
                return this._saveAnnualPurchasingPlan;
            }
            set
            {
                this._saveAnnualPurchasingPlan = value;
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
