namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Community.Contracts.SupportData;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary;
	using AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.ReferenceData;
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// The main objective of this class is to represent the data contract response message class
	/// </summary>
	[MessageContract]
	public class InitSupplierWarrantyEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _currentWarranty;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyPurposeDataContract> _warrantyPurposesAuxList;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _isBuyerSide;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _isSeriousnessOfTheOffer;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyTypeDataContract> _warrantyTypes;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantySubTypeDataContract> _warrantySubTypes;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyPurposeTypeDataContract> _warrantyPurposeTypes;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _currencyCode;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private short? _totalDecimalPlaces;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract> _fiduciaryEntitiesChoices;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _taskOwnersValidation;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _approvalWorkflowUniqueIdentifier;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _procedureHookName;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _documentType;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _changeDocStatePostbackArguments;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private long? _pPIId;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _isApproved;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _approvalInformation;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _warrantyPurposeModalTitle;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyPurposeDataContract _warrantyPurposeInEdition;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private CustomListDataContract<long> _selectedDocuments;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _confirmButtonAvailable;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _confirmModificationButtonAvailable;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _sendToApprovalButtonAvailable;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _confirmApproveButtonAvailable;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _warrantyCatalogName;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _isInViewMode;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _managedByBuyer;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _allowModifySeriousnessOfTheOffer;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private string _warrantyStateModifiedAfterExpired;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool _showEditInDocumentDisplaySupplier;

		/// <summary>
		///   <para>The data object associated with the message</para>
		/// </summary>
		private bool? _teamHasWorkflow;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization. It holds members the data
		/// contract serializer did not recognise, so they can round-trip. It has no
		/// MessageBodyMember, so it never becomes a body part of this message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Property for the 'CurrentWarranty'
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract CurrentWarranty
		{
			// Every MessageBodyMember below becomes a separate body part of the WCF message.
			// Renaming a property changes its wire name, so clients built on the old name stop
			// receiving the value.
			get { return _currentWarranty; }
			set { _currentWarranty = value; }
		}

		/// <summary>
		/// Property for the 'CurrentStep'
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { _currentStep = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyPurposesAuxList'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyPurposeDataContract> WarrantyPurposesAuxList
		{
			get { return _warrantyPurposesAuxList; }
			set { _warrantyPurposesAuxList = value; }
		}

		/// <summary>
		/// Property for the 'IsBuyerSide'
		/// </summary>
		[MessageBodyMember]
		public bool? IsBuyerSide
		{
			// The nullable flags in this message use null to mean "not set" rather than false.
			// Callers should test HasValue or compare with true instead of reading Value, which
			// throws when the flag is null.
			get { return _isBuyerSide; }
			set { _isBuyerSide = value; }
		}

		/// <summary>
		/// Property for the 'IsSeriousnessOfTheOffer'
		/// </summary>
		[MessageBodyMember]
		public bool? IsSeriousnessOfTheOffer
		{
			get { return _isSeriousnessOfTheOffer; }
			set { _isSeriousnessOfTheOffer = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyTypes'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyTypeDataContract> WarrantyTypes
		{
			get { return _warrantyTypes; }
			set { _warrantyTypes = value; }
		}

		/// <summary>
		/// Property for the 'WarrantySubTypes'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantySubTypeDataContract> WarrantySubTypes
		{
			get { return _warrantySubTypes; }
			set { _warrantySubTypes = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyPurposeTypes'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyPurposeTypeDataContract> WarrantyPurposeTypes
		{
			get { return _warrantyPurposeTypes; }
			set { _warrantyPurposeTypes = value; }
		}

		/// <summary>
		/// Property for the 'CurrencyCode'
		/// </summary>
		[MessageBodyMember]
		public string CurrencyCode
		{
			get { return _currencyCode; }
			set { _currencyCode = value; }
		}

		/// <summary>
		/// Property for the 'TotalDecimalPlaces'
		/// </summary>
		[MessageBodyMember]
		public short? TotalDecimalPlaces
		{
			// Null means no precision was supplied. Rounding code that reads Value without
			// checking would throw.
			get { return _totalDecimalPlaces; }
			set { _totalDecimalPlaces = value; }
		}

		/// <summary>
		/// Property for the 'FiduciaryEntitiesChoices'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract> FiduciaryEntitiesChoices
		{
			get { return _fiduciaryEntitiesChoices; }
			set { _fiduciaryEntitiesChoices = value; }
		}

		/// <summary>
		/// Property for the 'TaskOwnersValidation'
		/// </summary>
		[MessageBodyMember]
		public bool? TaskOwnersValidation
		{
			get { return _taskOwnersValidation; }
			set { _taskOwnersValidation = value; }
		}

		/// <summary>
		/// Property for the 'ApprovalWorkflowUniqueIdentifier'
		/// </summary>
		[MessageBodyMember]
		public string ApprovalWorkflowUniqueIdentifier
		{
			get { return _approvalWorkflowUniqueIdentifier; }
			set { _approvalWorkflowUniqueIdentifier = value; }
		}

		/// <summary>
		/// Property for the 'ProcedureHookName'
		/// </summary>
		[MessageBodyMember]
		public string ProcedureHookName
		{
			get { return _procedureHookName; }
			set { _procedureHookName = value; }
		}

		/// <summary>
		/// Property for the 'DocumentType'
		/// </summary>
		[MessageBodyMember]
		public string DocumentType
		{
			get { return _documentType; }
			set { _documentType = value; }
		}

		/// <summary>
		/// Property for the 'ChangeDocStatePostbackArguments'
		/// </summary>
		[MessageBodyMember]
		public string ChangeDocStatePostbackArguments
		{
			get { return _changeDocStatePostbackArguments; }
			set { _changeDocStatePostbackArguments = value; }
		}

		/// <summary>
		/// Property for the 'PPIId'
		/// </summary>
		[MessageBodyMember]
		public long? PPIId
		{
			// This is a nullable id, so absence arrives as null rather than zero.
			get { return _pPIId; }
			set { _pPIId = value; }
		}

		/// <summary>
		/// Property for the 'Team'
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
		{
			get { return _team; }
			set { _team = value; }
		}

		/// <summary>
		/// Property for the 'IsApproved'
		/// </summary>
		[MessageBodyMember]
		public bool? IsApproved
		{
			get { return _isApproved; }
			set { _isApproved = value; }
		}

		/// <summary>
		/// Property for the 'ApprovalInformation'
		/// </summary>
		[MessageBodyMember]
		public string ApprovalInformation
		{
			get { return _approvalInformation; }
			set { _approvalInformation = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyPurposeModalTitle'
		/// </summary>
		[MessageBodyMember]
		public string WarrantyPurposeModalTitle
		{
			get { return _warrantyPurposeModalTitle; }
			set { _warrantyPurposeModalTitle = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyPurposeInEdition'
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyPurposeDataContract WarrantyPurposeInEdition
		{
			get { return _warrantyPurposeInEdition; }
			set { _warrantyPurposeInEdition = value; }
		}

		/// <summary>
		/// Property for the 'SelectedDocuments'
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> SelectedDocuments
		{
			// The list holds ids only. An empty list and a null list may both reach the client, so
			// callers should handle both.
			get { return _selectedDocuments; }
			set { _selectedDocuments = value; }
		}

		/// <summary>
		/// Property for the 'ConfirmButtonAvailable'
		/// </summary>
		[MessageBodyMember]
		public bool? ConfirmButtonAvailable
		{
			get { return _confirmButtonAvailable; }
			set { _confirmButtonAvailable = value; }
		}

		/// <summary>
		/// Property for the 'ConfirmModificationButtonAvailable'
		/// </summary>
		[MessageBodyMember]
		public bool? ConfirmModificationButtonAvailable
		{
			get { return _confirmModificationButtonAvailable; }
			set { _confirmModificationButtonAvailable = value; }
		}

		/// <summary>
		/// Property for the 'SendToApprovalButtonAvailable'
		/// </summary>
		[MessageBodyMember]
		public bool? SendToApprovalButtonAvailable
		{
			get { return _sendToApprovalButtonAvailable; }
			set { _sendToApprovalButtonAvailable = value; }
		}

		/// <summary>
		/// Property for the 'ConfirmApproveButtonAvailable'
		/// </summary>
		[MessageBodyMember]
		public bool? ConfirmApproveButtonAvailable
		{
			get { return _confirmApproveButtonAvailable; }
			set { _confirmApproveButtonAvailable = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyCatalogName'
		/// </summary>
		[MessageBodyMember]
		public string WarrantyCatalogName
		{
			get { return _warrantyCatalogName; }
			set { _warrantyCatalogName = value; }
		}

		/// <summary>
		/// Property for the 'IsInViewMode'
		/// </summary>
		[MessageBodyMember]
		public bool? IsInViewMode
		{
			get { return _isInViewMode; }
			set { _isInViewMode = value; }
		}

		/// <summary>
		/// Property for the 'ManagedByBuyer'
		/// </summary>
		[MessageBodyMember]
		public bool? ManagedByBuyer
		{
			get { return _managedByBuyer; }
			set { _managedByBuyer = value; }
		}

		/// <summary>
		/// Property for the 'AllowModifySeriousnessOfTheOffer'
		/// </summary>
		[MessageBodyMember]
		public bool? AllowModifySeriousnessOfTheOffer
		{
			get { return _allowModifySeriousnessOfTheOffer; }
			set { _allowModifySeriousnessOfTheOffer = value; }
		}

		/// <summary>
		/// Property for the 'WarrantyStateModifiedAfterExpired'
		/// </summary>
		[MessageBodyMember]
		public string WarrantyStateModifiedAfterExpired
		{
			get { return _warrantyStateModifiedAfterExpired; }
			set { _warrantyStateModifiedAfterExpired = value; }
		}

		/// <summary>
		/// Property for the 'ShowEditInDocumentDisplaySupplier'
		/// </summary>
		[MessageBodyMember]
		public bool ShowEditInDocumentDisplaySupplier
		{
			// Unlike the other flags this is a plain bool, so an unset value arrives as false and
			// cannot be told apart from an explicit false.
			get { return _showEditInDocumentDisplaySupplier; }
			set { _showEditInDocumentDisplaySupplier = value; }
		}

		/// <summary>
		/// Property for the 'TeamHasWorkflow'
		/// </summary>
		[MessageBodyMember]
		public bool? TeamHasWorkflow
		{
			get { return _teamHasWorkflow; }
			set { _teamHasWorkflow = value; }
		}

		/// <summary>
		/// This implements IExtensibleDataObject. It carries unknown data through a
		/// read-modify-write cycle, so copying a message without this property drops that data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // Class: InitSupplierWarrantyEditModelResponseMessageGenerated
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
