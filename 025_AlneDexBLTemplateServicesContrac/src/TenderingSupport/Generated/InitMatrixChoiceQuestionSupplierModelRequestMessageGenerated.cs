/*
 * Defines the request message sent to initialize the supplier-side matrix choice question model,
 * as a WCF message contract. Its body members are PimId and ControllerInitActionName, both
 * unchecked strings. The caller or request info passed to a public constructor goes to the
 * RequestMessageDataContract base.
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
    public class InitMatrixChoiceQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Named PimId, where the buyer-side request uses MatrixChoiceQuestionPimId. Because body
        /// element names follow property names, code that fills both messages must use the right
        /// property for each.
        /// </summary>
        private string _pimId;

        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so outside code must provide an IRequestCaller or RequestMessageInfo, while derived
 /// classes can still chain to it.
 /// </summary>
 protected InitMatrixChoiceQuestionSupplierModelRequestMessageGenerated() { }
 public InitMatrixChoiceQuestionSupplierModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitMatrixChoiceQuestionSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
	    [MessageBodyMember()]
        public string PimId {
            get {
                return _pimId;
            }
            set {
                _pimId = value;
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
        /// IExtensibleDataObject member only. It has no MessageBodyMember attribute, so it is not
        /// serialized into the body.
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
