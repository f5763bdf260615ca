/*
 * Carries the reply of a save-supplier-evaluation-quest call: the stored quest and a flag for
 * whether the save happened. Both are WCF message body members over private fields. The reply is
 * created empty through the public constructor and filled in afterwards.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveSupplierEvaluationQuestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public SupplierEvaluationQuestDataContract SavedSupplierEvaluationQuest { get { return _savedSupplierEvaluationQuest; } set { _savedSupplierEvaluationQuest = value; } }

        /// <summary>
        /// False by default, so a reply whose flag was never set reports the quest as not saved.
        /// </summary>
        [MessageBodyMember]
        public bool QuestSaved { get { return _questSaved; } set { _questSaved = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private SupplierEvaluationQuestDataContract _savedSupplierEvaluationQuest;
        private bool _questSaved;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SaveSupplierEvaluationQuestResponseMessageGenerated() { }
    }
}
