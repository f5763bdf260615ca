namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    ///Message Class that represents a message, with WebMessageHandling.MessageContract type
    ///Returns Model (ViewModel) data used for displaying with generic View 
    ///that stands for Comparative Evaluation Grid Model with Evaluations List set, 
    ///for selecting evaluation to Display
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitComparativeEvaluationGridModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A null value means the flag was not set by the service, which is distinct from false.
        /// The view has to choose its own default rather than treat a missing flag as off.
        /// </summary>
        private System.Nullable<bool> _showGraphs;

        private string _docUniqueIdentifier;

        /// <summary>
        /// This list is the set of evaluations the user can pick from. It may be null when nothing
        /// was loaded, so consumers should check before iterating.
        /// </summary>
        private CustomListDataContract<ReplyEvaluationDataContract> _evaluations;

        /// <summary>
        /// This holds the evaluation currently shown in the grid. It is a separate body member from
        /// Evaluations, so it can be null while the list still has entries.
        /// </summary>
        private ComparativeEvaluationDataContract _currentEvaluation;

        /// <summary>
        /// The value is nullable so that "no method configured" can travel over the wire without
        /// forcing an enum default.
        /// </summary>
        private System.Nullable<EvaluationConfigMethodDataContract> _evaluationMethod;

        private string _lotUniqueIdentifier;

        private string _evaluationSheetUniqueIdentifier;

        /// <summary>
        /// Extension data holds unknown elements received from a newer contract version, so that a
        /// round trip does not drop them. It is marked NonSerialized so that binary serialization
        /// of this object skips it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///Message Body Element ShowGraphs that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowGraphs {
            get {
                return _showGraphs;
            }
            set {
                _showGraphs = value;
            }
        }

        /// <summary>
        ///Message Body Element DocUniqueIdentifier that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return _docUniqueIdentifier;
            }
            set {
                _docUniqueIdentifier = value;
            }
        }

        /// <summary>
        ///Message Body Element Evaluations that represents vector property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ReplyEvaluationDataContract> Evaluations {
            get {
                return _evaluations;
            }
            set {
                _evaluations = value;
            }
        }

        /// <summary>
        ///Message Body Element CurrentEvaluation that represents complex property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ComparativeEvaluationDataContract CurrentEvaluation {
            get {
                return _currentEvaluation;
            }
            set {
                _currentEvaluation = value;
            }
        }

        /// <summary>
        ///Message Body Element EvaluationMethod that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<EvaluationConfigMethodDataContract> EvaluationMethod {
            get {
                return _evaluationMethod;
            }
            set {
                _evaluationMethod = value;
            }
        }

        /// <summary>
        ///Message Body Element LotUniqueIdentifier that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LotUniqueIdentifier {
            get {
                return _lotUniqueIdentifier;
            }
            set {
                _lotUniqueIdentifier = value;
            }
        }

        /// <summary>
        ///Message Body Element EvaluationSheetUniqueIdentifier that represents scalar property
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EvaluationSheetUniqueIdentifier {
            get {
                return _evaluationSheetUniqueIdentifier;
            }
            set {
                _evaluationSheetUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject requires this property. Clearing it discards any round-tripped
        /// members that this contract version does not know about.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }

        /// <summary>
        ///Default constructor
        ///</summary>
        public InitComparativeEvaluationGridModelResponseMessageGenerated() {
        }
    }
}
