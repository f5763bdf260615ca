/*
 * Defines the request that records bank-transfer receiving details for an account, sending an
 * account reference plus NIB and IBAN strings as separate SOAP body parts; the constructors hand
 * caller context to RequestMessageDataContract unchanged, and the hand-written
 * AddReceivingDataForBankTransferRequestMessage derives from this class and mirrors them.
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
    public class AddReceivingDataForBankTransferRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// All three strings are unchecked and default to null, so a caller may send only NIB or
        /// only IBAN, and nothing in this class requires either of them.
        /// </summary>
        private string _accountRef;
        
        private string _nIB;
        
        private string _iBAN;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected AddReceivingDataForBankTransferRequestMessageGenerated()
        {
        }
        
        public AddReceivingDataForBankTransferRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public AddReceivingDataForBankTransferRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// No Order is given on the body members, so WCF writes them alphabetically as AccountRef,
        /// IBAN, NIB, which differs from the declaration order here.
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
        public string NIB
        {
            get
            {
                return this._nIB;
            }
            set
            {
                this._nIB = value;
            }
        }
        
        [MessageBodyMember()]
        public string IBAN
        {
            get
            {
                return this._iBAN;
            }
            set
            {
                this._iBAN = value;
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
