/*
 * Carries the data the replies-for-supplier widget needs, returned from a service call as a WCF
 * message contract that inherits from ResponseMessageDataContract. Each public property marked
 * MessageBodyMember is written as a child of the wrapper element named in the MessageContract
 * attribute. With no Order given, WCF's default places these in alphabetical order, so renaming a
 * property changes both its element name and its position. Every property is a plain field-backed
 * get/set with no validation, defaults or cross-field logic. The derived
 * InitWidgetRepliesForSupplierModelResponseMessage adds nothing and repeats the same wrapper name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Initialization contract that extends <seealso cref="Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract"/>
	/// to specify that the current message is for response messages.
	/// </summary>
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetRepliesForSupplierModelResponseMessage")]
	public class InitWidgetRepliesForSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Class Properties
		/// <summary>
		/// Each field below backs exactly one public property. The class declares no constructor
		/// and no initializers, so reference-typed and Nullable fields start as null. The two plain
		/// bool fields start as false.
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		/// <summary>
		/// The dossier is carried twice, as this identifier and as the object in CurrentDossier.
		/// The two are set separately, and nothing here checks that they name the same dossier.
		/// </summary>
		private string _opportunityDossierUniqueIdentifier;
		private OpportunityDossierDataContract _currentDossier;
		/// <summary>
		/// Because it is wrapped in Nullable&lt;&gt;, the state type must be a value type. A null
		/// here means the state was never set, as opposed to the type's default value.
		/// </summary>
		private Nullable<OpportunityDossierStateDataContract> _opportunityDossierBaseState;
		private Nullable<bool> _shouldShowReplies;
		/// <summary>
		/// Travels as plain text beside the two dates below. This class does no time zone
		/// conversion on SelectedContractNoticeOpeningRepliesDate or SelectedAmendmentDate.
		/// </summary>
		private string _timeZoneCode;
		private CustomListDataContract<NegotiationReplySearchQueryResultSetDataContract> _negotiationReplyList;
		/// <summary>
		/// The contract notice follows the same pattern as the dossier: an identifier and a
		/// CurrentContractNotice object, stored independently with no consistency check.
		/// </summary>
		private string _contractNoticeUniqueIdentifier;
		private ContractNoticeRefDataContract _currentContractNotice;
		/// <summary>
		/// Four reply lists follow, using two element types. Each is its own field, so setting
		/// ProcedureRepliesForReplyWidget leaves ProcedureRepliesForReplyWidgetGrid unchanged, and
		/// the sender must fill every list the receiver reads.
		/// </summary>
		private CustomListDataContract<ProcedureReplyDataContract> _replies;
		private CustomListDataContract<ProcedureReplyForReplyWidgetDataContract> _procedureRepliesForReplyWidget;
		private CustomListDataContract<ProcedureReplyForReplyWidgetDataContract> _procedureRepliesForReplyWidgetGrid;
		private CustomListDataContract<ProcedureReplyDataContract> _procedureRepliesForReplyModalDialogAction;
		/// <summary>
		/// IsCreateReplyActionAvailable and AllowCreateReply are separate fields with no link in
		/// this class. Assigning one never changes the other.
		/// </summary>
		private Nullable<bool> _isCreateReplyActionAvailable;
		/// <summary>
		/// Any short value from -32768 to 32767 is accepted unchanged, negatives included. Null
		/// means no precision was supplied.
		/// </summary>
		private Nullable<short> _totalDecimalPlaces;
		/// <summary>
		/// The procedure profile instance appears both as this string and as the CurrentPPI object,
		/// and the two are set independently. In the supplier documents response, CurrentPPI is a
		/// string instead, so code shared between the two messages cannot treat that property as
		/// one type.
		/// </summary>
		private string _pPI;
		private ProcedureProfileInstanceDataContract _currentPPI;
		private Nullable<int> _selectedContractNoticeCurrentVersion;
		private Nullable<DateTime> _selectedContractNoticeOpeningRepliesDate;
		/// <summary>
		/// AvailablePoints and PointPerUse are stored side by side, and nothing here compares them
		/// or derives a remainder. For example, 3 available with 5 per use is carried exactly as
		/// given.
		/// </summary>
		private Nullable<int> _availablePoints;
		private Nullable<int> _pointPerUse;
		private Nullable<bool> _isDeliveryPanelAvailable;
		private string _selectedAmendmentUniqueIdentifier;
		/// <summary>
		/// Nullable DateTime. The setter stores the struct as given, so its Kind travels with the
		/// value and is not normalized here.
		/// </summary>
		private Nullable<DateTime> _selectedAmendmentDate;
		private Nullable<bool> _hasTotalFeedback;
		private Nullable<bool> _isCopyActionToolbarAvailable;
		private Nullable<bool> _isDeleteActionToolbarAvailable;
		private Nullable<bool> _isOnPrintMode;
		/// <summary>
		/// Holds identifiers as strings with no format check in this class.
		/// </summary>
		private CustomListDataContract<string> _selectedIds;
		private string _catalogUniqueName;
		private Nullable<bool> _isExternalProposal;
		private string _prevCtxUrl;
		private string _currentProcedureProfileName;
		/// <summary>
		/// One of only two non-nullable bools here, the other being _isSmallCompany. An unset value
		/// reads as false and cannot be told apart from an explicit false.
		/// </summary>
		private bool _limitRepliesToSmallCompanies;
		private Nullable<bool> _allowCreateReply;
		/// <summary>
		/// Non-nullable like _limitRepliesToSmallCompanies, so its default is false rather than
		/// null.
		/// </summary>
		private bool _isSmallCompany;
		private string _deliveryPanelModalTitle;
		private string _currentCurrencyCode;
		private Nullable<bool> _isCompanyOrCompanyGroupApproved;
		#endregion

		#region Data Contract Class Properties
		/// <summary>
		/// Get/Set for CurrentStep.
		/// </summary>
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}

			// Assigns the value as given. Like every setter in this class, it has no null check,
			// validation or change notification.
			set
			{
				_currentStep = value;
			}
		}


		/// <summary>
		/// Get/Set for OpportunityDossierUniqueIdentifier.
		/// </summary>
		[MessageBodyMember]
		public string OpportunityDossierUniqueIdentifier
		{
			get
			{
				return _opportunityDossierUniqueIdentifier;
			}

			set
			{
				_opportunityDossierUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentDossier.
		/// </summary>
		[MessageBodyMember]
		public OpportunityDossierDataContract CurrentDossier
		{
			get
			{
				return _currentDossier;
			}

			set
			{
				_currentDossier = value;
			}
		}


		/// <summary>
		/// Get/Set for OpportunityDossierBaseState.
		/// </summary>
		[MessageBodyMember]
		public Nullable<OpportunityDossierStateDataContract> OpportunityDossierBaseState
		{
			get
			{
				return _opportunityDossierBaseState;
			}

			set
			{
				_opportunityDossierBaseState = value;
			}
		}


		/// <summary>
		/// Get/Set for ShouldShowReplies.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> ShouldShowReplies
		{
			get
			{
				return _shouldShowReplies;
			}

			set
			{
				_shouldShowReplies = value;
			}
		}


		/// <summary>
		/// Get/Set for TimeZoneCode.
		/// </summary>
		[MessageBodyMember]
		public string TimeZoneCode
		{
			get
			{
				return _timeZoneCode;
			}

			set
			{
				_timeZoneCode = value;
			}
		}


		/// <summary>
		/// Get/Set for NegotiationReplyList.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<NegotiationReplySearchQueryResultSetDataContract> NegotiationReplyList
		{
			get
			{
				return _negotiationReplyList;
			}

			set
			{
				_negotiationReplyList = value;
			}
		}


		/// <summary>
		/// Get/Set for ContractNoticeUniqueIdentifier.
		/// </summary>
		[MessageBodyMember]
		public string ContractNoticeUniqueIdentifier
		{
			get
			{
				return _contractNoticeUniqueIdentifier;
			}

			set
			{
				_contractNoticeUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentContractNotice.
		/// </summary>
		[MessageBodyMember]
		public ContractNoticeRefDataContract CurrentContractNotice
		{
			get
			{
				return _currentContractNotice;
			}

			set
			{
				_currentContractNotice = value;
			}
		}


		/// <summary>
		/// Get/Set for Replies.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureReplyDataContract> Replies
		{
			get
			{
				return _replies;
			}

			set
			{
				_replies = value;
			}
		}


		/// <summary>
		/// Get/Set for ProcedureRepliesForReplyWidget.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureReplyForReplyWidgetDataContract> ProcedureRepliesForReplyWidget
		{
			get
			{
				return _procedureRepliesForReplyWidget;
			}

			set
			{
				_procedureRepliesForReplyWidget = value;
			}
		}


		/// <summary>
		/// Get/Set for ProcedureRepliesForReplyWidgetGrid.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureReplyForReplyWidgetDataContract> ProcedureRepliesForReplyWidgetGrid
		{
			get
			{
				return _procedureRepliesForReplyWidgetGrid;
			}

			set
			{
				_procedureRepliesForReplyWidgetGrid = value;
			}
		}


		/// <summary>
		/// Get/Set for ProcedureRepliesForReplyModalDialogAction.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureReplyDataContract> ProcedureRepliesForReplyModalDialogAction
		{
			get
			{
				return _procedureRepliesForReplyModalDialogAction;
			}

			set
			{
				_procedureRepliesForReplyModalDialogAction = value;
			}
		}


		/// <summary>
		/// Get/Set for IsCreateReplyActionAvailable.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsCreateReplyActionAvailable
		{
			get
			{
				return _isCreateReplyActionAvailable;
			}

			set
			{
				_isCreateReplyActionAvailable = value;
			}
		}


		/// <summary>
		/// Get/Set for TotalDecimalPlaces.
		/// </summary>
		[MessageBodyMember]
		public Nullable<short> TotalDecimalPlaces
		{
			get
			{
				return _totalDecimalPlaces;
			}

			set
			{
				_totalDecimalPlaces = value;
			}
		}


		/// <summary>
		/// Get/Set for PPI.
		/// </summary>
		[MessageBodyMember]
		public string PPI
		{
			get
			{
				return _pPI;
			}

			set
			{
				_pPI = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentPPI.
		/// </summary>
		[MessageBodyMember]
		public ProcedureProfileInstanceDataContract CurrentPPI
		{
			get
			{
				return _currentPPI;
			}

			set
			{
				_currentPPI = value;
			}
		}


		/// <summary>
		/// Get/Set for SelectedContractNoticeCurrentVersion.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> SelectedContractNoticeCurrentVersion
		{
			get
			{
				return _selectedContractNoticeCurrentVersion;
			}

			set
			{
				_selectedContractNoticeCurrentVersion = value;
			}
		}


		/// <summary>
		/// Get/Set for SelectedContractNoticeOpeningRepliesDate.
		/// </summary>
		[MessageBodyMember]
		public Nullable<DateTime> SelectedContractNoticeOpeningRepliesDate
		{
			get
			{
				return _selectedContractNoticeOpeningRepliesDate;
			}

			set
			{
				// Stores the DateTime exactly as passed, including its Kind. Null clears it back
				// to unset.
				_selectedContractNoticeOpeningRepliesDate = value;
			}
		}


		/// <summary>
		/// Get/Set for AvailablePoints.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> AvailablePoints
		{
			get
			{
				return _availablePoints;
			}

			set
			{
				_availablePoints = value;
			}
		}


		/// <summary>
		/// Get/Set for PointPerUse.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> PointPerUse
		{
			get
			{
				return _pointPerUse;
			}

			set
			{
				_pointPerUse = value;
			}
		}


		/// <summary>
		/// Get/Set for IsDeliveryPanelAvailable.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsDeliveryPanelAvailable
		{
			get
			{
				return _isDeliveryPanelAvailable;
			}

			set
			{
				_isDeliveryPanelAvailable = value;
			}
		}


		/// <summary>
		/// Get/Set for SelectedAmendmentUniqueIdentifier.
		/// </summary>
		[MessageBodyMember]
		public string SelectedAmendmentUniqueIdentifier
		{
			get
			{
				return _selectedAmendmentUniqueIdentifier;
			}

			set
			{
				_selectedAmendmentUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// Get/Set for SelectedAmendmentDate.
		/// </summary>
		[MessageBodyMember]
		public Nullable<DateTime> SelectedAmendmentDate
		{
			get
			{
				return _selectedAmendmentDate;
			}

			set
			{
				_selectedAmendmentDate = value;
			}
		}


		/// <summary>
		/// Get/Set for HasTotalFeedback.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> HasTotalFeedback
		{
			get
			{
				return _hasTotalFeedback;
			}

			set
			{
				_hasTotalFeedback = value;
			}
		}


		/// <summary>
		/// Get/Set for IsCopyActionToolbarAvailable.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsCopyActionToolbarAvailable
		{
			get
			{
				return _isCopyActionToolbarAvailable;
			}

			set
			{
				_isCopyActionToolbarAvailable = value;
			}
		}


		/// <summary>
		/// Get/Set for IsDeleteActionToolbarAvailable.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsDeleteActionToolbarAvailable
		{
			get
			{
				return _isDeleteActionToolbarAvailable;
			}

			set
			{
				_isDeleteActionToolbarAvailable = value;
			}
		}


		/// <summary>
		/// Get/Set for IsOnPrintMode.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsOnPrintMode
		{
			get
			{
				return _isOnPrintMode;
			}

			set
			{
				_isOnPrintMode = value;
			}
		}


		/// <summary>
		/// Get/Set for SelectedIds.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> SelectedIds
		{
			get
			{
				return _selectedIds;
			}

			set
			{
				_selectedIds = value;
			}
		}


		/// <summary>
		/// Get/Set for CatalogUniqueName.
		/// </summary>
		[MessageBodyMember]
		public string CatalogUniqueName
		{
			get
			{
				return _catalogUniqueName;
			}

			set
			{
				_catalogUniqueName = value;
			}
		}


		/// <summary>
		/// Get/Set for IsExternalProposal.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsExternalProposal
		{
			get
			{
				return _isExternalProposal;
			}

			set
			{
				_isExternalProposal = value;
			}
		}


		/// <summary>
		/// Get/Set for PrevCtxUrl.
		/// </summary>
		[MessageBodyMember]
		public string PrevCtxUrl
		{
			get
			{
				return _prevCtxUrl;
			}

			set
			{
				_prevCtxUrl = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentProcedureProfileName.
		/// </summary>
		[MessageBodyMember]
		public string CurrentProcedureProfileName
		{
			get
			{
				return _currentProcedureProfileName;
			}

			set
			{
				_currentProcedureProfileName = value;
			}
		}


		/// <summary>
		/// Get/Set for LimitRepliesToSmallCompanies.
		/// </summary>
		[MessageBodyMember]
		public bool LimitRepliesToSmallCompanies
		{
			// Always returns a definite true or false, never null, unlike the Nullable<bool>
			// properties around it.
			get
			{
				return _limitRepliesToSmallCompanies;
			}

			set
			{
				_limitRepliesToSmallCompanies = value;
			}
		}


		/// <summary>
		/// Get/Set for AllowCreateReply.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> AllowCreateReply
		{
			get
			{
				return _allowCreateReply;
			}

			set
			{
				_allowCreateReply = value;
			}
		}


		/// <summary>
		/// Get/Set for IsSmallCompany.
		/// </summary>
		[MessageBodyMember]
		public bool IsSmallCompany
		{
			get
			{
				return _isSmallCompany;
			}

			set
			{
				_isSmallCompany = value;
			}
		}


		/// <summary>
		/// Get/Set for DeliveryPanelModalTitle.
		/// </summary>
		[MessageBodyMember]
		public string DeliveryPanelModalTitle
		{
			get
			{
				return _deliveryPanelModalTitle;
			}

			set
			{
				_deliveryPanelModalTitle = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentCurrencyCode.
		/// </summary>
		[MessageBodyMember]
		public string CurrentCurrencyCode
		{
			get
			{
				return _currentCurrencyCode;
			}

			set
			{
				_currentCurrencyCode = value;
			}
		}


		/// <summary>
		/// Get/Set for IsCompanyOrCompanyGroupApproved.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsCompanyOrCompanyGroupApproved
		{
			get
			{
				return _isCompanyOrCompanyGroupApproved;
			}

			// Passing null resets the flag to the unset state, which the receiver sees as
			// different from false.
			set
			{
				_isCompanyOrCompanyGroupApproved = value;
			}
		}

		#endregion

		#region IExtensibleDataObject Members
		/// <summary>
		/// This field is excluded from field-based runtime serialization. The ExtensionData
		/// property is not marked MessageBodyMember, so it is not written as a body element of this
		/// message.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Implements IExtensibleDataObject with a plain get/set. Nothing in this class reads or
		/// fills it.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}

		#endregion
	}
}
