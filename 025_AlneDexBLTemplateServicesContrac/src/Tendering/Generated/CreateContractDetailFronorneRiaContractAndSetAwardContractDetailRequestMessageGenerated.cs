using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the input parameter(s) of the CreateContractDetailFronorneRiaContractAndSetAwardContractDetail action
    /// 
    /// Description: 
    /// </summary>
    [MessageContract]
    public class CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Constructors

        /// <summary>
        /// Protected; callers must use one of the constructors that carry caller context.
        /// </summary>
        protected CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessageGenerated() : base() {}
        public CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CreateContractDetailFronorneRiaContractAndSetAwardContractDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion Constructors

        #region Members


		/// <summary>
		/// ProcurementContractId offset holder
		/// 
		/// Description: 
		/// </summary>
		private long _procurementContractId;
		/// <summary>
		/// ProcurementContractBaseState offset holder
		/// 
		/// Description: 
		/// </summary>
		private ProcurementContractStateDataContract _procurementContractBaseState;
		/// <summary>
		/// ProcurementContractState offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _procurementContractState;
		/// <summary>
		/// UserTaskId offset holder
		/// 
		/// Description: 
		/// </summary>
		private long _userTaskId;
		/// <summary>
		/// QuestionnaireHTML offset holder
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		private string _questionnaireHTML;
		/// <summary>
		/// BudgetSettingsHTML offset holder
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		private string _budgetSettingsHTML;
		/// <summary>
		/// BudgetCommitmentSettingsHTML offset holder
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		private string _budgetCommitmentSettingsHTML;
		/// <summary>
		/// CurrentStepExecutedOptionName offset holder
		/// 
		/// Description: Allows us to provide the name of this contract
		/// </summary>
		private string _currentStepExecutedOptionName;
		/// <summary>
		/// userDisplayName offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _userDisplayName;
		/// <summary>
		/// ContractExecutionIsVisible offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool? _contractExecutionIsVisible;
		/// <summary>
		/// PublicFilesIsOnExternalStorage offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool? _publicFilesIsOnExternalStorage;
		/// <summary>
		/// Holds the pdv for the instance variable '_extensionDataField'.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Members

		#region Properties

		/// <summary>
		/// ProcurementContractId property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public long ProcurementContractId
		{
			// Non-nullable long; left unset it is sent as zero.
			get { return _procurementContractId; }
			set { _procurementContractId = value; }
		}
		/// <summary>
		/// ProcurementContractBaseState property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public ProcurementContractStateDataContract ProcurementContractBaseState
		{
			// Typed state sent alongside the ProcurementContractState string; this message does
			// not keep the two in agreement.
			get { return _procurementContractBaseState; }
			set { _procurementContractBaseState = value; }
		}
		/// <summary>
		/// ProcurementContractState property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ProcurementContractState
		{
			// Free-text state; nothing in this message ties it to ProcurementContractBaseState.
			get { return _procurementContractState; }
			set { _procurementContractState = value; }
		}
		/// <summary>
		/// UserTaskId property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public long UserTaskId
		{
			// Non-nullable, so zero is sent when no user task is set.
			get { return _userTaskId; }
			set { _userTaskId = value; }
		}
		/// <summary>
		/// QuestionnaireHTML property
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		[MessageBodyMember]
        public string QuestionnaireHTML
		{
			// Null leaves the stored questionnaire as it is, while an empty string is a real value
			// and is sent as one.
			get { return _questionnaireHTML; }
			set { _questionnaireHTML = value; }
		}
		/// <summary>
		/// BudgetSettingsHTML property
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		[MessageBodyMember]
        public string BudgetSettingsHTML
		{
			// Same rule as QuestionnaireHTML: null leaves the stored value unchanged.
			get { return _budgetSettingsHTML; }
			set { _budgetSettingsHTML = value; }
		}
		/// <summary>
		/// BudgetCommitmentSettingsHTML property
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		[MessageBodyMember]
        public string BudgetCommitmentSettingsHTML
		{
			// Null leaves the stored value unchanged; empty is sent as given.
			get { return _budgetCommitmentSettingsHTML; }
			set { _budgetCommitmentSettingsHTML = value; }
		}
		/// <summary>
		/// CurrentStepExecutedOptionName property
		/// 
		/// Description: Allows us to provide the name of this contract
		/// </summary>
		[MessageBodyMember]
        public string CurrentStepExecutedOptionName
		{
			get { return _currentStepExecutedOptionName; }
			set { _currentStepExecutedOptionName = value; }
		}
		/// <summary>
		/// userDisplayName property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string userDisplayName
		{
			// The lower-case name is part of the wire contract; renaming it changes the serialized
			// member name.
			get { return _userDisplayName; }
			set { _userDisplayName = value; }
		}
		/// <summary>
		/// ContractExecutionIsVisible property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool? ContractExecutionIsVisible
		{
			// Nullable, so null means not specified, which differs from false.
			get { return _contractExecutionIsVisible; }
			set { _contractExecutionIsVisible = value; }
		}
		/// <summary>
		/// PublicFilesIsOnExternalStorage property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool? PublicFilesIsOnExternalStorage
		{
			// Nullable; null means not specified.
			get { return _publicFilesIsOnExternalStorage; }
			set { _publicFilesIsOnExternalStorage = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
	}

}
