/*
 * Message body for account activation: a single AccountsToActivate list goes into the SOAP body.
 * The caller or request info given to a constructor is handed straight to
 * RequestMessageDataContract. ExtensionData carries no MessageBodyMember, so it is not written
 * into the message itself.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountActivateRequestMessageGenerated : RequestMessageDataContract,  IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set; nothing here checks for an empty or missing list before the message is
        /// sent.
        /// </summary>
        private EntityIdListDataRecord _accountsToActivate;

        /// <summary>
        /// NonSerialized keeps the extension payload out of runtime serialization under the
        /// [Serializable] rules.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected AccountActivateRequestMessageGenerated()
        {
        }

        public AccountActivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public EntityIdListDataRecord AccountsToActivate
        {
            get
            {
                return this._accountsToActivate;
            }
            set
            {
                this._accountsToActivate = value;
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
