/*
 * Request message carrying a nullable catalog identifier and a controller action name, each stored
 * in a private field behind a WCF message body property with no checks. Its constructors only
 * forward to RequestMessageDataContract. The parameterless one is protected, so code outside the
 * class hierarchy must pass either an IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
    public class InitBuyerCatalogSummaryModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
        private System.Nullable<long> _catalogId;
        
        private string _controllerInitActionName;
        
        
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        
        #region Construction And Destruction
        
        /// <summary>
        /// Protected, so code outside the class hierarchy cannot use it to build a request without
        /// caller or request info.
        /// </summary>
        protected InitBuyerCatalogSummaryModelRequestMessageGenerated() : base()
        {
		}   
        
        
        public InitBuyerCatalogSummaryModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
		}
        
        public InitBuyerCatalogSummaryModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}
        
        #endregion
        
        
        
        #region Message body members
        
        /// <summary>
        /// Null means no identifier was supplied. No range check is made, so zero or negative
        /// values pass through.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> CatalogId
        {
            get
            {
                return this._catalogId;
            }
            set
            {
                this._catalogId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        #endregion
        
        
        
        
        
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
