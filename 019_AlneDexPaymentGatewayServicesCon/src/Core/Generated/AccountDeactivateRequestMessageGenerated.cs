/*
 * Body for account deactivation: AccountsToDeactivate is the single SOAP body member. Each
 * constructor forwards its caller or request info to RequestMessageDataContract without touching
 * this class's state. The shape matches the activation request, with the list named for
 * deactivation.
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
    public class AccountDeactivateRequestMessageGenerated : RequestMessageDataContract,  IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; the message does not reject an empty or null list.
        /// </summary>
        private EntityIdListDataRecord _accountsToDeactivate;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can create the message without a caller or request
        /// info.
        /// </summary>
        protected AccountDeactivateRequestMessageGenerated()
        {
        }

        public AccountDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public EntityIdListDataRecord AccountsToDeactivate
        {
            get
            {
                return this._accountsToDeactivate;
            }
            set
            {
                this._accountsToDeactivate = value;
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
