/*
 * Carries a sales contract submission made of the sales contract record and the buyer company
 * code, each its own WCF message body member. Caller context is held by the
 * RequestMessageDataContract base.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SubmitSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The setter keeps the reference it is given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _salesContract;
        /// <summary>
        /// A plain string with no format check.
        /// </summary>
        private string _buyerCompanyCode;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected SubmitSalesContractRequestMessageGenerated()
        {
        }
        
        public SubmitSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SubmitSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SalesContract
        {
            get
            {
                return _salesContract;
            }
            set
            {
                _salesContract = value;
            }
        }
        
        
        /// <summary>
        /// Passed through unchanged, so an empty or null code is sent as is.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode
        {
            get
            {
                return _buyerCompanyCode;
            }
            set
            {
                _buyerCompanyCode = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }}
}
#pragma warning restore 1591
