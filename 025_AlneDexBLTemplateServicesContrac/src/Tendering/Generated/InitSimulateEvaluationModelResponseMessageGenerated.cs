namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Message for Controller Init action.
    /// </summary>
    [MessageContract()]
    public class InitSimulateEvaluationModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Evaluation
        /// </summary>
        private ReplyEvaluationDataContract _replyEvaluation;
        
        /// <summary>
        /// lots
        /// </summary>
        private CustomListDataContract<LotDataContract> _allLots;
        
        /// <summary>
        /// error message
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Current evaluation to be shown
        /// </summary>
        private ReplyEvaluationDataContract _selectedReplyEvaluation;
        
        /// <summary>
        /// True if the graphs should be shown
        /// </summary>
        private System.Nullable<bool> _showGraphs;
        
        /// <summary>
        /// True if the graphs popup should be shown
        /// </summary>
        private System.Nullable<bool> _showGraphsPopup;
        
        /// <summary>
        /// True if the tie-breaking rules should be shown
        /// </summary>
        private System.Nullable<bool> _showTieBreakingRules;
        
        /// <summary>
        /// available tie-breaking rules for the current evaluation
        /// </summary>
        private CustomListDataContract<TieBreakingRuleDataContract> _tieBreakingRules;
        
        /// <summary>
        /// evaluation config items
        /// </summary>
        private CustomListDataContract<EvaluationConfigItemGridViewDataContract> _evaluationConfigItems;
        /// <summary>
        /// Not a body member; only holds unknown members.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Property for Evaluation
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ReplyEvaluationDataContract ReplyEvaluation
        {
            get
            {
                // May differ from SelectedReplyEvaluation; both are sent, so a page must read the
                // one it needs.
                return _replyEvaluation;
            }
            set
            {
                _replyEvaluation = value;
            }
        }

        /// <summary>
        /// Property for lots
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<LotDataContract> AllLots
        {
            get
            {
                // May be null or empty when the procedure has no lots.
                return _allLots;
            }
            set
            {
                _allLots = value;
            }
        }

        /// <summary>
        /// Property for error message
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                // Null or empty means no error; other fields may still be filled.
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

        /// <summary>
        /// Property for Current evaluation to be shown
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ReplyEvaluationDataContract SelectedReplyEvaluation
        {
            get
            {
                // The evaluation that is shown; null when nothing is selected.
                return _selectedReplyEvaluation;
            }
            set
            {
                _selectedReplyEvaluation = value;
            }
        }

        /// <summary>
        /// Property for True if the graphs should be shown
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowGraphs
        {
            get
            {
                // Null is not the same as false; read it with HasValue or GetValueOrDefault on
                // purpose.
                return _showGraphs;
            }
            set
            {
                _showGraphs = value;
            }
        }

        /// <summary>
        /// Property for True if the graphs popup should be shown
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowGraphsPopup
        {
            get
            {
                // Separate from ShowGraphs, so graphs can be shown inline, in a popup, or both.
                return _showGraphsPopup;
            }
            set
            {
                _showGraphsPopup = value;
            }
        }

        /// <summary>
        /// Property for True if the tie-breaking rules should be shown
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowTieBreakingRules
        {
            get
            {
                // Tri-state; null means not decided.
                return _showTieBreakingRules;
            }
            set
            {
                _showTieBreakingRules = value;
            }
        }

        /// <summary>
        /// Property for available tie-breaking rules for the current evaluation
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<TieBreakingRuleDataContract> TieBreakingRules
        {
            get
            {
                // May be filled even when ShowTieBreakingRules is false or null; the flag decides
                // display.
                return _tieBreakingRules;
            }
            set
            {
                _tieBreakingRules = value;
            }
        }

        /// <summary>
        /// Property for evaluation config items
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<EvaluationConfigItemGridViewDataContract> EvaluationConfigItems
        {
            get
            {
                // May be null or empty when no config items exist.
                return _evaluationConfigItems;
            }
            set
            {
                _evaluationConfigItems = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Null unless a serializer stored unknown members.
                return this._extensionDataField;
            }
            set
            {
                // Replacing this drops unknown members read earlier.
                this._extensionDataField = value;
            }
        }
    }
}
