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
    /// Class that represents the input parameter(s) of the CreateContractDetailFronorneRiaContract action
    /// 
    /// Description: 
    /// </summary>
    [MessageContract]
    public class CreateContractDetailFronorneRiaContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Constructors

        /// <summary>
        /// Protected; public construction always needs caller context.
        /// </summary>
        protected CreateContractDetailFronorneRiaContractRequestMessageGenerated() : base() {}
        public CreateContractDetailFronorneRiaContractRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CreateContractDetailFronorneRiaContractRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion Constructors

        #region Members


		/// <summary>
		/// ProcurementContract offset holder
		/// 
		/// Description: 
		/// </summary>
		private ProcurementContractDataContract _procurementContract;
		/// <summary>
		/// QuestionnaireHTML offset holder
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		private string _questionnaireHTML;
		/// <summary>
		/// BudgetSettingsHTMLHash offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _budgetSettingsHTMLHash;
		/// <summary>
		/// BudgetCommitmentSettingsHTMLHash offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _budgetCommitmentSettingsHTMLHash;
		/// <summary>
		/// CurrentStepExecutedOptionName offset holder
		/// 
		/// Description: Allows us to provide the name of this contract
		/// </summary>
		private string _currentStepExecutedOptionName;
		/// <summary>
		/// PreviousScopeData offset holder
		/// 
		/// Description: 
		/// </summary>
		private ContractDetailPreviousScopeDataContract _previousScopeData;
		/// <summary>
		/// ContractDetail offset holder
		/// 
		/// Description: 
		/// </summary>
		private ContractDetailDataContract _contractDetail;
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
		/// ProcurementContract property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public ProcurementContractDataContract ProcurementContract
		{
			// Holds the whole contract object, where the AndSetAward variant sends only its id.
			get { return _procurementContract; }
			set { _procurementContract = value; }
		}
		/// <summary>
		/// QuestionnaireHTML property
		/// 
		/// Description: When null it doesn't update it.
		/// </summary>
		[MessageBodyMember]
        public string QuestionnaireHTML
		{
			// Null leaves the stored questionnaire unchanged.
			get { return _questionnaireHTML; }
			set { _questionnaireHTML = value; }
		}
		/// <summary>
		/// BudgetSettingsHTMLHash property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string BudgetSettingsHTMLHash
		{
			// Carries a hash string where the AndSetAward request sends the full
			// BudgetSettingsHTML, so the two requests are not interchangeable.
			get { return _budgetSettingsHTMLHash; }
			set { _budgetSettingsHTMLHash = value; }
		}
		/// <summary>
		/// BudgetCommitmentSettingsHTMLHash property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string BudgetCommitmentSettingsHTMLHash
		{
			// Also a hash string, unlike the full HTML field of the AndSetAward request.
			get { return _budgetCommitmentSettingsHTMLHash; }
			set { _budgetCommitmentSettingsHTMLHash = value; }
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
		/// PreviousScopeData property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public ContractDetailPreviousScopeDataContract PreviousScopeData
		{
			get { return _previousScopeData; }
			set { _previousScopeData = value; }
		}
		/// <summary>
		/// ContractDetail property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public ContractDetailDataContract ContractDetail
		{
			// May be sent together with ProcurementContract; this message does not decide which
			// one wins.
			get { return _contractDetail; }
			set { _contractDetail = value; }
		}
		/// <summary>
		/// ContractExecutionIsVisible property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool? ContractExecutionIsVisible
		{
			// Nullable; null means not specified.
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
