/*
 * Body of the detail model request: a MetaObjectContextId number and a ControllerInitActionName
 * string, plus ExtensionData for unknown members. Both are plain body members. If not set, the id
 * defaults to 0 and the name to null, and nothing here checks either value.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class InitObjectContextDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        private long _metaObjectContextId;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Protected, so code outside the hierarchy must build the request with an IRequestCaller
        /// or a RequestMessageInfo, which is passed on to RequestMessageDataContract.
        /// </summary>
        protected InitObjectContextDetailModelRequestMessageGenerated() {
        }

        public InitObjectContextDetailModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public InitObjectContextDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {
        }

        [MessageBodyMember]
        public long MetaObjectContextId {
            get {
                return _metaObjectContextId;
            }
            set {
                _metaObjectContextId = value;
            }
        }
        
        [MessageBodyMember]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Held through IExtensibleDataObject, so members added to the message elsewhere survive
        /// deserialization and reserialization.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
