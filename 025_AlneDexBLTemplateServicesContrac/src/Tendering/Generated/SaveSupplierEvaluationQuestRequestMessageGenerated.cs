/*
 * Carries a request to save one supplier evaluation quest as a WCF message contract whose single
 * body member holds the quest data contract. The value is stored as given, so a null quest is not
 * rejected here. The public constructors pass the caller or request info to the base request type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveSupplierEvaluationQuestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public SupplierEvaluationQuestDataContract SupplierEvaluationQuest { get { return _supplierEvaluationQuest; } set { _supplierEvaluationQuest = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private SupplierEvaluationQuestDataContract _supplierEvaluationQuest;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, which leaves the two public constructors as the only way in from outside the
        /// hierarchy.
        /// </summary>
        protected SaveSupplierEvaluationQuestRequestMessageGenerated() { }
        public SaveSupplierEvaluationQuestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveSupplierEvaluationQuestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
