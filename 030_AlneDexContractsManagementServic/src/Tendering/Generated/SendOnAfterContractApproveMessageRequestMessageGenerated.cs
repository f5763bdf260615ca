/*
 * Request message contract with eighteen body members describing an approved contract step. It
 * carries user and approver codes, task and contract identifiers, markup strings, and printed
 * variants of the budget and questionnaire markup. Every member is a plain field with pass-through
 * accessors. Caller context comes from the base type through the public constructors, and the
 * remaining values are set through the properties before sending.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA.CustomMethod;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Serialization;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
	public  partial class SendOnAfterContractApproveMessageRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

		private string _userCode;
		
		private string _previousSupervisorCode;
		
		private string _senderCompanyCode;
		
		private string _previousExpenditureApproverCode;
		
		private string _currentStepExecutedOptionName;
		
		private string _currentUserName;
		
		/// <summary>
		/// Stays 0 when not set; nothing here treats 0 as missing, so it travels as an ordinary
		/// value.
		/// </summary>
		private long _approvedUserTaskID;
		
		private string _currentContractUID;
		
		/// <summary>
		/// Typed as a string rather than a number, so this type does not check that it holds a
		/// valid position.
		/// </summary>
		private string _assignationHistoryItemPosition;
		
		/// <summary>
		/// Holds markup as plain text. It is not validated here, and the XML writer escapes
		/// characters such as &lt; and &amp; like any other string content.
		/// </summary>
		private string _budgetSettingsHTML;
		
		private string _budgetCommitmentSettings;
		
		private long _procurementContractId;
		
		private long _contractUserApprovalId;
		
		/// <summary>
		/// The date travels as text, so its format is whatever the sender writes; nothing here
		/// parses or checks it.
		/// </summary>
		private string _approvalDateUserTask;
		
		/// <summary>
		/// Nullable, so the receiver sees three states: true, false, or not given.
		/// </summary>
		private bool? _contractExecutionIsVisible;
		
		/// <summary>
		/// The printed members are separate from the plain ones above, and setting one never fills
		/// the other.
		/// </summary>
		private string _budgetSettingsHTMLPrinted;
		
		private string _budgetCommitmentSettingsPrinted;
		
		private string _questionnaireHTMLPrinted;
		
		/// <summary>
		/// Protected, so outside code must create the message through a constructor that supplies
		/// caller context.
		/// </summary>
		protected SendOnAfterContractApproveMessageRequestMessageGenerated() : base () { }

		public SendOnAfterContractApproveMessageRequestMessageGenerated(IRequestCaller reqCaller)
		  	: base(reqCaller)
		{
		}

		public SendOnAfterContractApproveMessageRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		/// <summary>
		/// No body member sets Order, so WCF writes them in alphabetical name order rather than
		/// declaration order. Moving a property changes nothing on the wire, but renaming one can.
		/// </summary>
		[MessageBodyMember]
		public string UserCode
		{
			get
			{
				return _userCode;
			}
			set
			{
				 _userCode = value;
			}
		}

		[MessageBodyMember]
		public string PreviousSupervisorCode
		{
			get
			{
				return _previousSupervisorCode;
			}
			set
			{
				 _previousSupervisorCode = value;
			}
		}

		[MessageBodyMember]
		public string SenderCompanyCode
		{
			get
			{
				return _senderCompanyCode;
			}
			set
			{
				 _senderCompanyCode = value;
			}
		}

		[MessageBodyMember]
		public string PreviousExpenditureApproverCode
		{
			get
			{
				return _previousExpenditureApproverCode;
			}
			set
			{
				 _previousExpenditureApproverCode = value;
			}
		}

		[MessageBodyMember]
		public string CurrentStepExecutedOptionName
		{
			get
			{
				return _currentStepExecutedOptionName;
			}
			set
			{
				 _currentStepExecutedOptionName = value;
			}
		}

		[MessageBodyMember]
		public string CurrentUserName
		{
			get
			{
				return _currentUserName;
			}
			set
			{
				 _currentUserName = value;
			}
		}

		[MessageBodyMember]
		public long ApprovedUserTaskID
		{
			get
			{
				return _approvedUserTaskID;
			}
			set
			{
				 _approvedUserTaskID = value;
			}
		}

		[MessageBodyMember]
		public string CurrentContractUID
		{
			get
			{
				return _currentContractUID;
			}
			set
			{
				 _currentContractUID = value;
			}
		}

		[MessageBodyMember]
		public string AssignationHistoryItemPosition
		{
			get
			{
				return _assignationHistoryItemPosition;
			}
			set
			{
				 _assignationHistoryItemPosition = value;
			}
		}

		[MessageBodyMember]
		public string BudgetSettingsHTML
		{
			get
			{
				return _budgetSettingsHTML;
			}
			set
			{
				 _budgetSettingsHTML = value;
			}
		}

		[MessageBodyMember]
		public string BudgetCommitmentSettings
		{
			get
			{
				return _budgetCommitmentSettings;
			}
			set
			{
				 _budgetCommitmentSettings = value;
			}
		}

		[MessageBodyMember]
		public long ProcurementContractId
		{
			get
			{
				return _procurementContractId;
			}
			set
			{
				 _procurementContractId = value;
			}
		}

		[MessageBodyMember]
		public long ContractUserApprovalId
		{
			get
			{
				return _contractUserApprovalId;
			}
			set
			{
				 _contractUserApprovalId = value;
			}
		}

		[MessageBodyMember]
		public string ApprovalDateUserTask
		{
			get
			{
				return _approvalDateUserTask;
			}
			set
			{
				 _approvalDateUserTask = value;
			}
		}

		[MessageBodyMember]
		public bool? ContractExecutionIsVisible
		{
			get
			{
				return _contractExecutionIsVisible;
			}
			set
			{
				 _contractExecutionIsVisible = value;
			}
		}

		[MessageBodyMember]
		public string BudgetSettingsHTMLPrinted
		{
			get
			{
				return _budgetSettingsHTMLPrinted;
			}
			set
			{
				 _budgetSettingsHTMLPrinted = value;
			}
		}

		[MessageBodyMember]
		public string BudgetCommitmentSettingsPrinted
		{
			get
			{
				return _budgetCommitmentSettingsPrinted;
			}
			set
			{
				 _budgetCommitmentSettingsPrinted = value;
			}
		}

		[MessageBodyMember]
		public string QuestionnaireHTMLPrinted
		{
			get
			{
				return _questionnaireHTMLPrinted;
			}
			set
			{
				 _questionnaireHTMLPrinted = value;
			}
		}

		/// <summary>
		/// Keeps unrecognised incoming elements so they can be written back when the message is
		/// re-serialized.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
