/*
 * Defines the request message sent to initialize the buyer-side matrix choice question model, as a
 * WCF message contract. Its body members are MatrixChoiceQuestionPimId and
 * ControllerInitActionName, both unchecked strings. Caller information goes to the
 * RequestMessageDataContract base through one of the public constructors.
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
    public class InitMatrixChoiceQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Under a message contract, the body element name follows the property name by default.
        /// This member therefore differs on the wire from the supplier request's PimId, and the two
        /// are not interchangeable.
        /// </summary>
        private string _matrixChoiceQuestionPimId;

        private string _controllerInitActionName;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

 /// <summary>
 /// Protected, so callers must choose a constructor that supplies caller or request info, while
 /// subclasses can still chain to it.
 /// </summary>
 protected InitMatrixChoiceQuestionBuyerModelRequestMessageGenerated() { }
 public InitMatrixChoiceQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitMatrixChoiceQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
	    [MessageBodyMember()]
        public string MatrixChoiceQuestionPimId {
            get {
                return _matrixChoiceQuestionPimId;
            }
            set {
                _matrixChoiceQuestionPimId = value;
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
        /// Satisfies IExtensibleDataObject only. Without a body-member mark, it is not sent.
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
