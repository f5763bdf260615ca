/*
 * Defines the comparative analysis creation request body. CurrentStep, ComparativeAnalysis,
 * ItemsByOwner and two bool flags are MessageBodyMember properties, each a plain get and set over
 * a private field. The class extends RequestMessageDataContract through three forwarding
 * constructors and implements IExtensibleDataObject through ExtensionData. No member validates or
 * combines another, so any mix of values can be sent.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateComparativeAnalysisRequestMessageGenerated : CD.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A NonSerialized field, reachable only through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStepField;
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract _comparativeAnalysisField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> _itemsByOwnerField;
        /// <summary>
        /// Both flags are plain bools, so a request that never sets them sends false for each.
        /// </summary>
        private bool _createEmptyAnalysisField;
        private bool _dontEnqueueBuyerSupplierItemsField;
        
        /// <summary>
        /// Protected, so public construction needs caller or request info, which is passed straight
        /// to RequestMessageDataContract.
        /// </summary>
        protected CreateComparativeAnalysisRequestMessageGenerated():
                base()
        {
        }
        
        public CreateComparativeAnalysisRequestMessageGenerated(CD.IRequestCaller reqCaller):
                base(reqCaller)
        {
        }
        
        public CreateComparativeAnalysisRequestMessageGenerated(CD.RequestMessageInfo reqInfo):
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Null until a StepMetaDataDataContract is assigned, and the setter keeps the reference
        /// without copying.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStepField;
            }
            set
            {
                this._currentStepField = value;
            }
        }
        
        /// <summary>
        /// CreateEmptyAnalysis does not clear or check this property, so a request may carry both a
        /// ComparativeAnalysis object and CreateEmptyAnalysis set to true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract ComparativeAnalysis
        {
            get
            {
                return this._comparativeAnalysisField;
            }
            set
            {
                this._comparativeAnalysisField = value;
            }
        }
        
        /// <summary>
        /// The list reference is stored as given, so null and an empty CustomListDataContract stay
        /// distinct, and later additions to the list show in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> ItemsByOwner
        {
            get
            {
                return this._itemsByOwnerField;
            }
            set
            {
                this._itemsByOwnerField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool CreateEmptyAnalysis
        {
            get
            {
                return this._createEmptyAnalysisField;
            }
            set
            {
                this._createEmptyAnalysisField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool DontEnqueueBuyerSupplierItems
        {
            get
            {
                return this._dontEnqueueBuyerSupplierItemsField;
            }
            set
            {
                this._dontEnqueueBuyerSupplierItemsField = value;
            }
        }
        
        /// <summary>
        /// Not a body member, and it only stores the ExtensionDataObject assigned for
        /// IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
