/*
 * Holds everything a caller sends to approve a procurement contract: who is acting, given as codes
 * and names in strings, the previous supervisor and expenditure approver codes, the chosen step
 * option, the contract with related approval, task and history objects, and several strings of
 * budget and questionnaire content, both on-screen and printed. Each public property except
 * ExtensionData is a WCF body member. Getters and setters store and return values as given, with
 * no validation, trimming or defaulting, so checks for missing or inconsistent values are not done
 * here.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class ApproveProcurementContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every string field starts null, and an empty string is stored as given; the class gives
        /// null and empty no different meaning.
        /// </summary>
        private string _userCode;
        private string _displayName;
        private string _previousSupervisorCode;
        private string _previousExpenditureApproverCode;
        private string _currentStepExecutedOptionName;
        private string _currentUserName;
        /// <summary>
        /// The four data contract fields start null, so a request that omits one carries null for
        /// it, and nothing here loads or fills it in.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract _approvedUserTask;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _currentContract;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract _currentContractUserApproval;
        private AlneDex.Services.Marketplace.Contracts.Tendering.AssignationHistoryItemDataContract _assignationHistoryItem;
        /// <summary>
        /// BudgetSettingsHTML and its Printed counterpart are separate fields, each set on its own;
        /// nothing here keeps the two in step, and the same holds for BudgetCommitmentSettings and
        /// its Printed form.
        /// </summary>
        private string _budgetSettingsHTML;
        private string _budgetCommitmentSettings;
        /// <summary>
        /// A date held as a string: no parsing or format check happens here, so its format is
        /// whatever the sender wrote.
        /// </summary>
        private string _approvalDateUserTask;
        /// <summary>
        /// Nullable so that three states can travel: null when never set, true, or false; a plain
        /// bool would turn an unset value into false.
        /// </summary>
        private Nullable<bool> _contractExecutionIsVisible;
        private string _budgetSettingsHTMLPrinted;
        private string _budgetCommitmentSettingsPrinted;
        private string _questionnaireHTMLPrinted;
        
        /// <summary>
        /// Reached only through the ExtensionData property; formatters that honor NonSerialized
        /// skip it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside this class and its subclasses cannot create the request
        /// without a caller or request info.
        /// </summary>
        protected ApproveProcurementContractRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes the caller straight to the base constructor; this class keeps nothing from it.
        /// </summary>
        public ApproveProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the previous constructor, but for request info, which is handed to the base
        /// untouched.
        /// </summary>
        public ApproveProcurementContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Returned exactly as set; a request whose sender never set it yields null, not an empty
        /// string.
        /// </summary>
        [MessageBodyMember()]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }

        [MessageBodyMember()]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
            }
        }

        /// <summary>
        /// PreviousSupervisorCode and PreviousExpenditureApproverCode are independent, so either
        /// may be null while the other is set.
        /// </summary>
        [MessageBodyMember()]
        public string PreviousSupervisorCode
        {
            get
            {
                return this._previousSupervisorCode;
            }
            set
            {
                this._previousSupervisorCode = value;
            }
        }

        [MessageBodyMember()]
        public string PreviousExpenditureApproverCode
        {
            get
            {
                return this._previousExpenditureApproverCode;
            }
            set
            {
                this._previousExpenditureApproverCode = value;
            }
        }

        /// <summary>
        /// Holds the chosen option's name as free text; it is not checked against any list of
        /// allowed names here.
        /// </summary>
        [MessageBodyMember()]
        public string CurrentStepExecutedOptionName
        {
            get
            {
                return this._currentStepExecutedOptionName;
            }
            set
            {
                this._currentStepExecutedOptionName = value;
            }
        }

        [MessageBodyMember()]
        public string CurrentUserName
        {
            get
            {
                return this._currentUserName;
            }
            set
            {
                this._currentUserName = value;
            }
        }

        /// <summary>
        /// ApprovedUserTask, CurrentContract, CurrentContractUserApproval and
        /// AssignationHistoryItem each return whatever their setter last stored, null until then.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract ApprovedUserTask
        {
            get
            {
                return this._approvedUserTask;
            }
            set
            {
                this._approvedUserTask = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract CurrentContract
        {
            get
            {
                return this._currentContract;
            }
            set
            {
                this._currentContract = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractUserApprovalDataContract CurrentContractUserApproval
        {
            get
            {
                return this._currentContractUserApproval;
            }
            set
            {
                this._currentContractUserApproval = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AssignationHistoryItemDataContract AssignationHistoryItem
        {
            get
            {
                return this._assignationHistoryItem;
            }
            set
            {
                this._assignationHistoryItem = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetSettingsHTML
        {
            get
            {
                return this._budgetSettingsHTML;
            }
            set
            {
                this._budgetSettingsHTML = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetCommitmentSettings
        {
            get
            {
                return this._budgetCommitmentSettings;
            }
            set
            {
                this._budgetCommitmentSettings = value;
            }
        }

        [MessageBodyMember()]
        public string ApprovalDateUserTask
        {
            get
            {
                return this._approvalDateUserTask;
            }
            set
            {
                this._approvalDateUserTask = value;
            }
        }

        /// <summary>
        /// Treat this as three-valued: code that tests only for true handles null and false alike.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> ContractExecutionIsVisible
        {
            get
            {
                return this._contractExecutionIsVisible;
            }
            set
            {
                this._contractExecutionIsVisible = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetSettingsHTMLPrinted
        {
            get
            {
                return this._budgetSettingsHTMLPrinted;
            }
            set
            {
                this._budgetSettingsHTMLPrinted = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetCommitmentSettingsPrinted
        {
            get
            {
                return this._budgetCommitmentSettingsPrinted;
            }
            set
            {
                this._budgetCommitmentSettingsPrinted = value;
            }
        }

        /// <summary>
        /// QuestionnaireHTMLPrinted has no on-screen partner in this message, unlike the two budget
        /// strings.
        /// </summary>
        [MessageBodyMember()]
        public string QuestionnaireHTMLPrinted
        {
            get
            {
                return this._questionnaireHTMLPrinted;
            }
            set
            {
                this._questionnaireHTMLPrinted = value;
            }
        }

        /// <summary>
        /// IExtensibleDataObject member, not a body part: a serializer that supports the interface
        /// stores here the elements it could not map to one of the declared properties and writes
        /// them out again on reserialization, so data sent by a peer with extra members can come
        /// back intact.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
