/*
 * Defines the request message sent to initialize the document redirect model, as a WCF message
 * contract. It carries three string body members: DocumentUId, DocumentClassName and
 * ControllerInitActionName. The class checks none of them, so a null or empty value goes out as
 * given. Caller context is handled by the RequestMessageDataContract base through the
 * constructors.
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
    public class InitDocumentRedirectModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Stored as a plain string. This class applies no format or length rule to it.
        /// </summary>
        private string _documentUId;

        private string _documentClassName;

        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so a message cannot be created from outside without an IRequestCaller or
 /// RequestMessageInfo for the base class.
 /// </summary>
 protected InitDocumentRedirectModelRequestMessageGenerated() { }
 public InitDocumentRedirectModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitDocumentRedirectModelRequestMessageGenerated(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
	    [MessageBodyMember()]
        public string DocumentUId {
            get {
                return _documentUId;
            }
            set {
                _documentUId = value;
            }
        }

	    [MessageBodyMember()]
        public string DocumentClassName {
            get {
                return _documentClassName;
            }
            set {
                _documentClassName = value;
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
        /// Has no MessageBodyMember attribute, so the message body never includes it. It exists
        /// only to implement IExtensibleDataObject.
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
