/*
 * Carries the data the supplier documents widget needs, returned as a WCF message contract that
 * inherits from ResponseMessageDataContract. Each MessageBodyMember property becomes a child of
 * the named wrapper element. With no Order given, the members follow WCF's default alphabetical
 * order. Every property is a plain get/set over its own field, with no validation or cross-field
 * logic, so several values that describe the same thing must be kept in step by whoever fills the
 * message. The derived InitWidgetSupplierDocumentsModelResponseMessage adds nothing and repeats
 * the same wrapper name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Initialization contract that extends <seealso cref="Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract"/>
	/// to specify that the current message is for response messages.
	/// </summary>
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetSupplierDocumentsModelResponseMessage")]
	public class InitWidgetSupplierDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Class Properties
		/// <summary>
		/// SuppliersSentList and SuppliersSentListGrid share one element type but are separate
		/// fields. Filling one leaves the other null until it is set as well.
		/// </summary>
		private CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> _suppliersSentList;
		private CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> _suppliersSentListGrid;
		/// <summary>
		/// Both identifiers in this message are plain strings. Unlike the replies response, no full
		/// object accompanies them, so the receiver gets only the keys.
		/// </summary>
		private string _docUniqueIdentifier;
		private string _currentPPI;
		/// <summary>
		/// Null means no box id was supplied, which is distinct from an id of 0.
		/// </summary>
		private Nullable<int> _suppliersDocumentsBoxId;
		private CustomListDataContract<KeyValuePairDataContract> _companiesInterestedMessageRecipientsDocuments;
		/// <summary>
		/// Has the same element type as _suppliersInterestedList, yet the two are stored
		/// independently. Setting one never populates the other.
		/// </summary>
		private CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> _suppliersInterestedListDocuments;
		/// <summary>
		/// The search criteria are sent back alongside CompaniesMessageRecipientsSearchResult.
		/// Nothing here reruns or checks the search, so updating only one of them leaves the pair
		/// out of step.
		/// </summary>
		private CompanySearchWithInterestsQueryParametersDataContract _companiesMessageRecipientsSearchCriteria;
		private CustomListDataContract<SelectedMessageRecipientDataContract> _companiesMessageRecipients;
		private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesMessageRecipientsSearchResult;
		/// <summary>
		/// Selected recipients can be held in two shapes: as strings here, and as
		/// SelectedMessageRecipientDataContract items in CompaniesMessageRecipients. This class
		/// does not keep them in step.
		/// </summary>
		private CustomListDataContract<string> _selectedCompaniesMessageRecipients;
		private Nullable<bool> _isSendingInterested;
		private CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> _suppliersInterestedList;
		/// <summary>
		/// Page number, start index and end index are three independent nullable ints with no check
		/// relating them. For example, changing the page from 1 to 2 leaves the start and end
		/// indexes at their old values until they are set too.
		/// </summary>
		private Nullable<int> _companiesToInvitePageNumber;
		private string _timeZoneCode;
		/// <summary>
		/// The request message carries its own IsBuyerSide. This class never copies it across, so
		/// the response value is only what the service assigns.
		/// </summary>
		private Nullable<bool> _isBuyerSide;
		private string _prevCtxUrl;
		private Nullable<int> _companiesToInviteStartIndex;
		private Nullable<int> _companiesToInviteEndIndex;
		private string _customSupplierBusinessCardName;
		#endregion

		#region Data Contract Class Properties
		/// <summary>
		/// Get/Set for SuppliersSentList.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> SuppliersSentList
		{
			get
			{
				return _suppliersSentList;
			}

			// Assigns the value as given. Every setter in this class behaves the same way, with no
			// null check or validation.
			set
			{
				_suppliersSentList = value;
			}
		}


		/// <summary>
		/// Get/Set for SuppliersSentListGrid.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> SuppliersSentListGrid
		{
			get
			{
				return _suppliersSentListGrid;
			}

			set
			{
				_suppliersSentListGrid = value;
			}
		}


		/// <summary>
		/// Get/Set for DocUniqueIdentifier.
		/// </summary>
		[MessageBodyMember]
		public string DocUniqueIdentifier
		{
			get
			{
				return _docUniqueIdentifier;
			}

			set
			{
				_docUniqueIdentifier = value;
			}
		}


		/// <summary>
		/// Get/Set for CurrentPPI.
		/// </summary>
		[MessageBodyMember]
		public string CurrentPPI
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
		/// Get/Set for SuppliersDocumentsBoxId.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> SuppliersDocumentsBoxId
		{
			get
			{
				return _suppliersDocumentsBoxId;
			}

			set
			{
				_suppliersDocumentsBoxId = value;
			}
		}


		/// <summary>
		/// Get/Set for CompaniesInterestedMessageRecipientsDocuments.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<KeyValuePairDataContract> CompaniesInterestedMessageRecipientsDocuments
		{
			get
			{
				return _companiesInterestedMessageRecipientsDocuments;
			}

			set
			{
				_companiesInterestedMessageRecipientsDocuments = value;
			}
		}


		/// <summary>
		/// Get/Set for SuppliersInterestedListDocuments.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> SuppliersInterestedListDocuments
		{
			get
			{
				return _suppliersInterestedListDocuments;
			}

			set
			{
				_suppliersInterestedListDocuments = value;
			}
		}


		/// <summary>
		/// Get/Set for CompaniesMessageRecipientsSearchCriteria.
		/// </summary>
		[MessageBodyMember]
		public CompanySearchWithInterestsQueryParametersDataContract CompaniesMessageRecipientsSearchCriteria
		{
			get
			{
				return _companiesMessageRecipientsSearchCriteria;
			}

			set
			{
				_companiesMessageRecipientsSearchCriteria = value;
			}
		}


		/// <summary>
		/// Get/Set for CompaniesMessageRecipients.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<SelectedMessageRecipientDataContract> CompaniesMessageRecipients
		{
			get
			{
				return _companiesMessageRecipients;
			}

			set
			{
				_companiesMessageRecipients = value;
			}
		}


		/// <summary>
		/// Get/Set for CompaniesMessageRecipientsSearchResult.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesMessageRecipientsSearchResult
		{
			get
			{
				return _companiesMessageRecipientsSearchResult;
			}

			set
			{
				_companiesMessageRecipientsSearchResult = value;
			}
		}


		/// <summary>
		/// Get/Set for SelectedCompaniesMessageRecipients.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> SelectedCompaniesMessageRecipients
		{
			get
			{
				return _selectedCompaniesMessageRecipients;
			}

			set
			{
				_selectedCompaniesMessageRecipients = value;
			}
		}


		/// <summary>
		/// Get/Set for IsSendingInterested.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsSendingInterested
		{
			get
			{
				return _isSendingInterested;
			}

			set
			{
				_isSendingInterested = value;
			}
		}


		/// <summary>
		/// Get/Set for SuppliersInterestedList.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> SuppliersInterestedList
		{
			get
			{
				return _suppliersInterestedList;
			}

			set
			{
				_suppliersInterestedList = value;
			}
		}


		/// <summary>
		/// Get/Set for CompaniesToInvitePageNumber.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> CompaniesToInvitePageNumber
		{
			get
			{
				return _companiesToInvitePageNumber;
			}

			set
			{
				_companiesToInvitePageNumber = value;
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
		/// Get/Set for IsBuyerSide.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> IsBuyerSide
		{
			get
			{
				return _isBuyerSide;
			}

			set
			{
				// A null assignment resets the flag to unset, which differs from false on the
				// receiving side.
				_isBuyerSide = value;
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
		/// Get/Set for CompaniesToInviteStartIndex.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> CompaniesToInviteStartIndex
		{
			get
			{
				return _companiesToInviteStartIndex;
			}

			set
			{
				_companiesToInviteStartIndex = value;
			}
		}


		/// <summary>
		/// Get/Set for CompaniesToInviteEndIndex.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> CompaniesToInviteEndIndex
		{
			get
			{
				return _companiesToInviteEndIndex;
			}

			set
			{
				_companiesToInviteEndIndex = value;
			}
		}


		/// <summary>
		/// Get/Set for CustomSupplierBusinessCardName.
		/// </summary>
		[MessageBodyMember]
		public string CustomSupplierBusinessCardName
		{
			get
			{
				return _customSupplierBusinessCardName;
			}

			set
			{
				_customSupplierBusinessCardName = value;
			}
		}

		#endregion

		#region IExtensibleDataObject Members
		/// <summary>
		/// This field is excluded from field-based runtime serialization. ExtensionData carries no
		/// MessageBodyMember attribute, so it is not written into the message body.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Implements IExtensibleDataObject with a plain get/set. No member of this class reads or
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
