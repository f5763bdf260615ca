/*
 * Carries the request data for the proposal-list model init as a WCF message contract: a business
 * type, a process instance id and a controller init action name, each sent as a body part. The
 * three constructors only forward to the request-message base. Because the parameterless one is
 * protected, outside callers must supply an IRequestCaller or a RequestMessageInfo.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class InitRequestProposalListModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _businessType;
        /// <summary>
        /// This is a non-nullable long, so an id that is never set reads and is sent as 0. That
        /// cannot be told apart from a real 0.
        /// </summary>
        private long _processInstanceId;
        private string _controllerInitActionName;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so only derived classes can create an instance without a caller or request
        /// info.
        /// </summary>
        protected InitRequestProposalListModelRequestMessageGenerated() : 
                base()
        {
        }

        public InitRequestProposalListModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitRequestProposalListModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string BusinessType
        {
            get
            {
                return this._businessType;
            }
            // The setter stores the string as given. Null or empty values are not rejected.
            set
            {
                this._businessType = value;
            }
        }

        [MessageBodyMember()]
        public long ProcessInstanceId
        {
            get
            {
                return this._processInstanceId;
            }
            set
            {
                this._processInstanceId = value;
            }
        }

        [MessageBodyMember()]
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

        /// <summary>
        /// Not a body member, so it does not travel in the message.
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
