/*
 * Defines the request message sent to initialize the supplier-side multiple choice question edit
 * model, as a WCF message contract. Its members match the buyer-side edit request: PIMId and
 * ControllerInitActionName, both unchecked strings. Caller information goes to the
 * RequestMessageDataContract base through one of the two public constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;

    [MessageContract()]
    public class InitMultipleChoiceQuestionSupplierEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Same name and casing as in the buyer-side edit request, so both requests produce a PIMId
        /// body element. A null value is accepted.
        /// </summary>
        private string _pIMId;

        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so outside code must pass an IRequestCaller or RequestMessageInfo, while subclasses
 /// can still chain to it.
 /// </summary>
 protected InitMultipleChoiceQuestionSupplierEditModelRequestMessageGenerated() { }
 public InitMultipleChoiceQuestionSupplierEditModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitMultipleChoiceQuestionSupplierEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
	    [MessageBodyMember()]
        public string PIMId {
            get {
                return _pIMId;
            }
            set {
                _pIMId = value;
            }
        }

	    [MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                _controllerInitActionName = value;
            }
        }

        
        /// <summary>
        /// Exists for IExtensibleDataObject only. It has no body-member attribute, so it is not
        /// sent.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
