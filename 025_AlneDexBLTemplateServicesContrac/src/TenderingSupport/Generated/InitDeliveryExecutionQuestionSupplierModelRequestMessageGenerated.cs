/*
 * Defines the request message sent to initialize the supplier-side delivery execution question
 * model, as a WCF message contract. It has the same shape as the buyer-side request:
 * ControllerInitActionName is its only body member, and the caller context goes to the
 * RequestMessageDataContract base through the chosen constructor.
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
    public class InitDeliveryExecutionQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Stored and returned exactly as set, with no trimming or null check.
        /// </summary>
        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so external callers cannot build the message without caller or request info, but
 /// subclasses can still use it.
 /// </summary>
 protected InitDeliveryExecutionQuestionSupplierModelRequestMessageGenerated() { }
 public InitDeliveryExecutionQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitDeliveryExecutionQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo)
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

        
        /// <summary>
        /// Required by IExtensibleDataObject. It is left out of the message body because it has no
        /// MessageBodyMember attribute.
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
