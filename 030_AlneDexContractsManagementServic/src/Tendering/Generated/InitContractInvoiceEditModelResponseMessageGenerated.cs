/*
 * Carries the body of a WCF response with what is needed to show and edit a contract invoice: the
 * invoice and current step, approval states and workflow identifiers, the team, SIIF commitment
 * items, execution plan items, selected documents and spreadsheet items, the contract value and
 * decimal places, and many flags that turn buttons and editable areas on or off. Each private
 * field backs one public body-member property, and ExtensionData is the only property that is not
 * a body member. The class computes nothing. The service fills every value, and the receiver reads
 * the flags to decide what to show.
 */
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractInvoiceEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Kept out of runtime serialization; only ExtensionData reads or writes it.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;



        /// <summary>
        /// CurrentInvoice and CurrentStep are set separately, and nothing here ties the step to the
        /// invoice or requires either one to be non-null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _currentInvoice;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        /// <summary>
        /// RegistrationNeeded and AdvancePayments can be true, false or null, and null is what a
        /// receiver gets when the service left the flag alone.
        /// </summary>
        private System.Nullable<bool> _registrationNeeded;
        private System.Nullable<bool> _advancePayments;
        /// <summary>
        /// ApprovalStates (a list) and ApprovalInformation (a string) are independent members; the
        /// class does not derive one from the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InvoiceApprovalStateDataContract> _approvalStates;
        private string _approvalInformation;
        /// <summary>
        /// SelectedDocuments and SelectedSpreadsheetItems both hold long ids but are separate
        /// lists, so an id in one says nothing about the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedDocuments;
        /// <summary>
        /// The request has a member with the same name, but nothing in this class copies it across,
        /// so the service must set it explicitly or it arrives as null.
        /// </summary>
        private System.Nullable<bool> _isBuyerSide;
        private System.Nullable<bool> _invoicesManagededByBuyer;
        private System.Nullable<bool> _isAssociatedToOtherContract;
        private System.Nullable<bool> _supplierInformationEditable;
        /// <summary>
        /// ConfirmButtonAvailable, EditButtonAvailable and the later SendToApprovalButtonAvailable
        /// are independent nullable flags; nothing here prevents several of them from being true,
        /// or all of them from being null, at once.
        /// </summary>
        private System.Nullable<bool> _confirmButtonAvailable;
        private System.Nullable<bool> _editButtonAvailable;
        /// <summary>
        /// SupplierInformationEditable and BuyerInformationEditable are separate switches, so both
        /// sides can be editable, or neither, depending on what the service sets.
        /// </summary>
        private System.Nullable<bool> _buyerInformationEditable;
        /// <summary>
        /// This list reuses the SIIFCommitmentIntegrationItemDataContract type that the SIIF
        /// commitment edit response returns as its current item.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationItemDataContract> _sIIFCommitmentIntegrationItems;
        /// <summary>
        /// ExecutionPlanItems holds plain strings, not plan objects, so any structure in them is
        /// for the producer and consumer to agree on.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _executionPlanItems;
        /// <summary>
        /// DecimalPlaces, when set, is a short from -32768 to 32767, and the class neither limits
        /// it to non-negative values nor applies it to ContractValue. For example, ContractValue
        /// 1234.5 with DecimalPlaces 2 is stored exactly as given, and any display as 1234.50
        /// happens elsewhere.
        /// </summary>
        private System.Nullable<short> _decimalPlaces;
        private System.Nullable<decimal> _contractValue;
        /// <summary>
        /// IsPaymentPlan and AdvancePayments are separate flags, and no rule here makes one exclude
        /// the other.
        /// </summary>
        private System.Nullable<bool> _isPaymentPlan;
        /// <summary>
        /// ContractUniqueIdentifier and ProcurementContractDocUniqueName repeat request members of
        /// the same names, but this response does not fill them from the request.
        /// </summary>
        private string _contractUniqueIdentifier;
        /// <summary>
        /// Unlike the Nullable flags, these two are plain bool. They carry false when never set, so
        /// a receiver cannot tell "not set" from an explicit false.
        /// </summary>
        private bool _showEditInDocumentDisplayBuyer;
        private bool _showEditInDocumentDisplaySupplier;
        /// <summary>
        /// CUFEState is a nullable flag like the others; null here is not the same as false.
        /// </summary>
        private System.Nullable<bool> _cUFEState;
        /// <summary>
        /// SupplierCode is an unchecked string, separate from any supplier data inside
        /// CurrentInvoice.
        /// </summary>
        private string _supplierCode;
        private System.Nullable<bool> _showSpreadsheets;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedSpreadsheetItems;
        /// <summary>
        /// InteroperabilityIsEnabled and HasAccessToWriteInvoice are nullable flags, so a caller
        /// that tests them with == true treats null as false.
        /// </summary>
        private System.Nullable<bool> _interoperabilityIsEnabled;
        private System.Nullable<bool> _hasAccessToWriteInvoice;
        private string _procurementContractDocUniqueName;
        private System.Nullable<bool> _sendToApprovalButtonAvailable;
        /// <summary>
        /// ApprovalWorkflowUniqueIdentifier and TeamHasWorkflow are set independently, so an
        /// identifier may be present while the flag is false or null.
        /// </summary>
        private string _approvalWorkflowUniqueIdentifier;
        /// <summary>
        /// PPIId is Nullable&lt;long&gt;, so check HasValue before reading Value, because reading
        /// Value on null throws.
        /// </summary>
        private System.Nullable<long> _pPIId;
        private string _procedureHookName;
        /// <summary>
        /// This DocumentType is a string, while the execution plan response's DocumentType is a
        /// Nullable enum-like contract, so values cannot pass between the two without conversion.
        /// </summary>
        private string _documentType;
        /// <summary>
        /// Team is a reference that may be null even when TeamHasWorkflow is set, because the class
        /// enforces no link between them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;
        private System.Nullable<bool> _taskOwnersValidation;
        /// <summary>
        /// ChangeDocStatePostbackArguments and the later CallbackToProcurementContractEdit are
        /// passed through as opaque strings; the class does not parse or check them.
        /// </summary>
        private string _changeDocStatePostbackArguments;
        private System.Nullable<bool> _teamHasWorkflow;
        private string _callbackToProcurementContractEdit;
        /// <summary>
        /// ApprovalAreaModelKey is a free string with no link, enforced here, to
        /// ApprovalWorkflowUniqueIdentifier.
        /// </summary>
        private string _approvalAreaModelKey;
        /// <summary>
        /// RejectedByWorkflowTask may be null when the service never looked at a workflow task,
        /// which is distinct from false.
        /// </summary>
        private System.Nullable<bool> _rejectedByWorkflowTask;

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract CurrentInvoice
        {
            get { return _currentInvoice; }
            set { _currentInvoice = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> RegistrationNeeded
        {
            get { return _registrationNeeded; }
            set { _registrationNeeded = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> AdvancePayments
        {
            get { return _advancePayments; }
            set { _advancePayments = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InvoiceApprovalStateDataContract> ApprovalStates
        {
            get { return _approvalStates; }
            set { _approvalStates = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ApprovalInformation
        {
            get { return _approvalInformation; }
            set { _approvalInformation = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocuments
        {
            get { return _selectedDocuments; }
            set { _selectedDocuments = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IsBuyerSide
        {
            get { return _isBuyerSide; }
            set { _isBuyerSide = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> InvoicesManagededByBuyer
        {
            get { return _invoicesManagededByBuyer; }
            set { _invoicesManagededByBuyer = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IsAssociatedToOtherContract
        {
            get { return _isAssociatedToOtherContract; }
            set { _isAssociatedToOtherContract = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> SupplierInformationEditable
        {
            get { return _supplierInformationEditable; }
            set { _supplierInformationEditable = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ConfirmButtonAvailable
        {
            get { return _confirmButtonAvailable; }
            set { _confirmButtonAvailable = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> EditButtonAvailable
        {
            get { return _editButtonAvailable; }
            set { _editButtonAvailable = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> BuyerInformationEditable
        {
            get { return _buyerInformationEditable; }
            set { _buyerInformationEditable = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFCommitmentIntegrationItemDataContract> SIIFCommitmentIntegrationItems
        {
            get { return _sIIFCommitmentIntegrationItems; }
            set { _sIIFCommitmentIntegrationItems = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ExecutionPlanItems
        {
            get { return _executionPlanItems; }
            set { _executionPlanItems = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<short> DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<decimal> ContractValue
        {
            get { return _contractValue; }
            set { _contractValue = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> IsPaymentPlan
        {
            get { return _isPaymentPlan; }
            set { _isPaymentPlan = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ContractUniqueIdentifier
        {
            get { return _contractUniqueIdentifier; }
            set { _contractUniqueIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool ShowEditInDocumentDisplayBuyer
        {
            get { return _showEditInDocumentDisplayBuyer; }
            set { _showEditInDocumentDisplayBuyer = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool ShowEditInDocumentDisplaySupplier
        {
            get { return _showEditInDocumentDisplaySupplier; }
            set { _showEditInDocumentDisplaySupplier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> CUFEState
        {
            get { return _cUFEState; }
            set { _cUFEState = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> ShowSpreadsheets
        {
            get { return _showSpreadsheets; }
            set { _showSpreadsheets = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedSpreadsheetItems
        {
            get { return _selectedSpreadsheetItems; }
            set { _selectedSpreadsheetItems = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> InteroperabilityIsEnabled
        {
            get { return _interoperabilityIsEnabled; }
            set { _interoperabilityIsEnabled = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> HasAccessToWriteInvoice
        {
            get { return _hasAccessToWriteInvoice; }
            set { _hasAccessToWriteInvoice = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ProcurementContractDocUniqueName
        {
            get { return _procurementContractDocUniqueName; }
            set { _procurementContractDocUniqueName = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> SendToApprovalButtonAvailable
        {
            get { return _sendToApprovalButtonAvailable; }
            set { _sendToApprovalButtonAvailable = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ApprovalWorkflowUniqueIdentifier
        {
            get { return _approvalWorkflowUniqueIdentifier; }
            set { _approvalWorkflowUniqueIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> PPIId
        {
            get { return _pPIId; }
            set { _pPIId = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ProcedureHookName
        {
            get { return _procedureHookName; }
            set { _procedureHookName = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            get { return _team; }
            set { _team = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> TaskOwnersValidation
        {
            get { return _taskOwnersValidation; }
            set { _taskOwnersValidation = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ChangeDocStatePostbackArguments
        {
            get { return _changeDocStatePostbackArguments; }
            set { _changeDocStatePostbackArguments = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> TeamHasWorkflow
        {
            get { return _teamHasWorkflow; }
            set { _teamHasWorkflow = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string CallbackToProcurementContractEdit
        {
            get { return _callbackToProcurementContractEdit; }
            set { _callbackToProcurementContractEdit = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ApprovalAreaModelKey
        {
            get { return _approvalAreaModelKey; }
            set { _approvalAreaModelKey = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> RejectedByWorkflowTask
        {
            get { return _rejectedByWorkflowTask; }
            set { _rejectedByWorkflowTask = value; }
        }

        /// <summary>
        /// Both accessors must stay so the serializer can store and write back members this
        /// contract does not declare.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
