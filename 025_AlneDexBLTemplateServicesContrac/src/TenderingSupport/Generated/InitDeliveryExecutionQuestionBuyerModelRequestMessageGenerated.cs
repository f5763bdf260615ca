/*
 * Defines the request message sent to initialize the buyer-side delivery execution question model,
 * as a WCF message contract. Its only body member is ControllerInitActionName. Caller details
 * reach the RequestMessageDataContract base through one of the two public constructors.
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
    public class InitDeliveryExecutionQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Holds the body member's value as given. A null value is accepted.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// ExtensionData carries no MessageBodyMember mark, so the message contract does not send
        /// this field; it exists to satisfy IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo, while derived
 /// message classes can still chain to it.
 /// </summary>
 protected InitDeliveryExecutionQuestionBuyerModelRequestMessageGenerated() { }
 public InitDeliveryExecutionQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitDeliveryExecutionQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
	    [MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                _controllerInitActionName = value;
            }
        }

        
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
