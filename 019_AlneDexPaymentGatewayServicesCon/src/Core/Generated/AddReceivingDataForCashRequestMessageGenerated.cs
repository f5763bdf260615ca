/*
 * Defines the request that records cash receiving details for an account, sending an account
 * reference and an address as separate SOAP body parts; the constructors pass caller context to
 * RequestMessageDataContract unchanged, and the hand-written AddReceivingDataForCashRequestMessage
 * derives from this class and repeats them.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class AddReceivingDataForCashRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Both strings start null and are sent as they are set; nothing here rejects a null or
        /// empty AccountRef or Address.
        /// </summary>
        private string _accountRef;
        
        private string _address;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected AddReceivingDataForCashRequestMessageGenerated()
        {
        }
        
        public AddReceivingDataForCashRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public AddReceivingDataForCashRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// With no Order set, the body parts are written alphabetically, AccountRef then Address,
        /// which happens to match the declaration order.
        /// </summary>
        [MessageBodyMember()]
        public string AccountRef
        {
            get
            {
                return this._accountRef;
            }
            set
            {
                this._accountRef = value;
            }
        }
        
        [MessageBodyMember()]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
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
        }
    }
}
