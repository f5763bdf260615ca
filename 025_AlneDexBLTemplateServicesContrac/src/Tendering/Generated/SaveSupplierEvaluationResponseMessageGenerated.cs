/*
 * Carries the reply of a save-supplier-evaluation call, holding only the saved evaluation as a WCF
 * message body member backed by a private field. The member is null until it is assigned. The
 * public parameterless constructor lets the reply be built empty first.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveSupplierEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public SupplierEvaluationDataContract SavedSupplierEvaluation { get { return _savedSupplierEvaluation; } set { _savedSupplierEvaluation = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private SupplierEvaluationDataContract _savedSupplierEvaluation;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SaveSupplierEvaluationResponseMessageGenerated() { }
    }
}
