/*
 * Carries a request to cancel or suspend a sales contract, identified by a numeric id, with a flag
 * named SuspendOnly and a free-text reason. The constructors forward a request caller or request
 * info to the base, and each property is a WCF body member stored without checks.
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
    public class CancelSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A long that defaults to 0, so an unset request names id 0, which this class cannot tell
        /// apart from a real id of 0.
        /// </summary>
        private long _salesContractId;
        /// <summary>
        /// Defaults to false, so the request goes out with SuspendOnly false unless the sender sets
        /// it.
        /// </summary>
        private bool _suspendOnly;
        /// <summary>
        /// One text field serves both the cancel case and the suspend case; it may be null.
        /// </summary>
        private string _reasonForCancelOrSuspension;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected; build the request through a public constructor with a caller or request info.
        /// </summary>
        protected CancelSalesContractRequestMessageGenerated() : 
                base()
        {
        }
        
        public CancelSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public long SalesContractId
        {
            get
            {
                return this._salesContractId;
            }
            set
            {
                this._salesContractId = value;
            }
        }

        [MessageBodyMember()]
        public bool SuspendOnly
        {
            get
            {
                return this._suspendOnly;
            }
            set
            {
                this._suspendOnly = value;
            }
        }

        [MessageBodyMember()]
        public string ReasonForCancelOrSuspension
        {
            get
            {
                return this._reasonForCancelOrSuspension;
            }
            set
            {
                this._reasonForCancelOrSuspension = value;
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
