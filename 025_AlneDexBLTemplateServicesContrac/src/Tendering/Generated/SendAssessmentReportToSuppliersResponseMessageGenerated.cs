/*
 * Carries the reply of the assessment-report send, holding only an error message string as a WCF
 * message body member. It stays null unless something sets it. The public parameterless
 * constructor builds the empty reply.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SendAssessmentReportToSuppliersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public string ErrorMessage { get { return _errorMessage; } set { _errorMessage = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private string _errorMessage;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SendAssessmentReportToSuppliersResponseMessageGenerated() { }
    }
}
