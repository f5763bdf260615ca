/*
 * Carries a request to cancel a supplier warranty: the warranty identifier, the display name of
 * the acting user and a cancel reason, all of them strings and all WCF body members. The
 * constructors hand a request caller or request info to the base, and the properties store values
 * as given.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class CancelWarrantyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All three strings start null, and none is checked here for presence, length or format.
        /// </summary>
        private string _supplierWarrantyIdentifier;
        /// <summary>
        /// UserDisplayName is sent as its own body member, apart from whatever the base keeps from
        /// the caller; nothing here compares the two.
        /// </summary>
        private string _userDisplayName;
        private string _cancelReason;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected; outside code must pass a caller or request info to a public constructor.
        /// </summary>
        protected CancelWarrantyRequestMessageGenerated() : 
                base()
        {
        }
        
        public CancelWarrantyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelWarrantyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// The identifier is a string, so an empty string is a separate value from null and is sent
        /// exactly as given.
        /// </summary>
        [MessageBodyMember()]
        public string SupplierWarrantyIdentifier
        {
            get
            {
                return this._supplierWarrantyIdentifier;
            }
            set
            {
                this._supplierWarrantyIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string UserDisplayName
        {
            get
            {
                return this._userDisplayName;
            }
            set
            {
                this._userDisplayName = value;
            }
        }

        [MessageBodyMember()]
        public string CancelReason
        {
            get
            {
                return this._cancelReason;
            }
            set
            {
                this._cancelReason = value;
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
