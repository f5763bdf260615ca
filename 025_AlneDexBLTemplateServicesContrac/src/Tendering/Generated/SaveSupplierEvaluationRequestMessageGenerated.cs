/*
 * Carries a request to save a supplier evaluation as a WCF message contract. Its one body member,
 * the evaluation data contract, is kept in a private field without checks. Callers must pass a
 * request caller or request info, which is forwarded to the base request type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveSupplierEvaluationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public SupplierEvaluationDataContract SupplierEvaluation { get { return _supplierEvaluation; } set { _supplierEvaluation = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private SupplierEvaluationDataContract _supplierEvaluation;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create the request without caller or request info.
        /// </summary>
        protected SaveSupplierEvaluationRequestMessageGenerated() { }
        public SaveSupplierEvaluationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveSupplierEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
