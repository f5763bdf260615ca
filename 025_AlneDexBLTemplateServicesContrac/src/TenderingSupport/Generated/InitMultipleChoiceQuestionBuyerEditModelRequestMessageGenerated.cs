/*
 * Defines the request message sent to initialize the buyer-side multiple choice question edit
 * model, as a WCF message contract. Its body members are PIMId and ControllerInitActionName,
 * stored without checks. Caller context reaches the RequestMessageDataContract base through the
 * IRequestCaller or RequestMessageInfo constructor.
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
    public class InitMultipleChoiceQuestionBuyerEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// The property is cased PIMId, unlike PimId in the matrix supplier request. XML element
        /// names are case-sensitive, so the two produce different body elements.
        /// </summary>
        private string _pIMId;

        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so outside code cannot create the message without caller or request info, while
 /// subclasses can still chain to it.
 /// </summary>
 protected InitMultipleChoiceQuestionBuyerEditModelRequestMessageGenerated() { }
 public InitMultipleChoiceQuestionBuyerEditModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitMultipleChoiceQuestionBuyerEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        /// Only fulfils IExtensibleDataObject. With no MessageBodyMember attribute, it stays out of
        /// the body.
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
