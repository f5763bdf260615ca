/*
 * Body for deleting accounts. The ids go as a CustomListDataContract of long rather than the
 * EntityIdListDataRecord used by activation and deactivation. The constructors pass the caller or
 * request info to RequestMessageDataContract.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeleteRequestMessageGenerated : RequestMessageDataContract,  IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set. Duplicate ids are not filtered here, so a list holding 5 twice is sent
        /// as two entries.
        /// </summary>
        private CustomListDataContract<long> _accountIds;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code must build the message from a caller or request info.
        /// </summary>
        protected AccountDeleteRequestMessageGenerated()
        {
        }

        public AccountDeleteRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountDeleteRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> AccountIds
        {
            get
            {
                return this._accountIds;
            }
            set
            {
                this._accountIds = value;
            }
        }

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
