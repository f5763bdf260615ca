/*
 * Defines a WCF response message whose forty-three body members go straight into the message body,
 * with no wrapper element, because IsWrapped is false. Each member is a private field behind a
 * plain get/set property, so the type keeps no rules between members and needs no call order:
 * whoever builds the response fills the fields it has, and the rest stay null. By type, the
 * members are an opportunity dossier with three nullable deadlines, a lead, several lists of
 * choices, and, for business operations, leads, companies, locations and teams, a mix of nullable
 * show flags, search-parameter objects, found-result lists and a selected name or id. A
 * non-serialized extension-data slot satisfies IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// With IsWrapped false the body members are not enclosed in a wrapper element, so WrapperName
	/// and WrapperNamespace do not name an element on the wire; the derived response class repeats
	/// this attribute with its own wrapper name.
	/// </summary>
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierFromScratchModelResponseMessageGenerated", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE) ]
	public class InitOpportunityDossierFromScratchModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Each field below backs exactly one public property of the same name and is reached only
		/// through it; no constructor or method sets a default, so every member starts as null.
		/// </summary>
		private OpportunityDossierDataContract _opportunityDossier;
		/// <summary>
		/// The three deadlines are Nullable&lt;DateTime&gt;, so a missing deadline is null rather
		/// than DateTime.MinValue; nothing here checks their order relative to each other.
		/// </summary>
		private System.Nullable<System.DateTime> _opportunityDossierProposalDeadLine;
		private System.Nullable<System.DateTime> _opportunityDossierReplySubmissionDeadLine;
		private System.Nullable<System.DateTime> _opportunityDossierContractDeadLine;
		private LeadDataContract _opportunityLead;
		/// <summary>
		/// These nullable bool flags have three states: null when not set, true and false. A reader
		/// that wants null to count as false must do that itself, for example with
		/// GetValueOrDefault().
		/// </summary>
		private System.Nullable<bool> _leadShowCompanyCreatedMessage;
		private System.Nullable<bool> _hasAccessToLead;
		/// <summary>
		/// CustomListDataContract&lt;T&gt; carries each list of choices or results; a null list and
		/// an empty list are distinct values, and nothing here turns one into the other.
		/// </summary>
		private CustomListDataContract<OpportunitySourceDataContract> _lovOpportunitySource;
		private CustomListDataContract<OpportunityDossierStateDataContract> _lovOpportunityStatus;
		private CustomListDataContract<DurationTypeLovDataContract> _durationTypes;
		/// <summary>
		/// The business-operation group is a show flag, found results, query parameters, and the
		/// chosen operation's name and nullable id; the lead group below has the same shape, and
		/// nothing ties a chosen id to an entry in its found list.
		/// </summary>
		private System.Nullable<bool> _showBusinessOperation;
		private CustomListDataContract<OperationDisplayDataDataContract> _foundBusinessOperation;
		private OperationIndexedSearchQueryParametersDataContract _businessOperationParams;
		private string _opportunityDossierBusinessOperationName;
		private System.Nullable<long> _opportunityDossierBusinessOperationId;
		private System.Nullable<bool> _showLead;
		private LeadSimpleSearchQueryParametersDataContract _leadParams;
		private CustomListDataContract<LeadSimpleSearchQueryResultSetDataContract> _foundLead;
		private string _opportunityDossierLeadTitle;
		private System.Nullable<long> _opportunityDossierLeadId;
		/// <summary>
		/// The company group has a show flag, parameters and results, but keeps the chosen
		/// contracting company only as a name string, with no id member in this type.
		/// </summary>
		private System.Nullable<bool> _showCompany;
		private CompanyRefSearchQueryQueryParametersDataContract _companyParams;
		private CustomListDataContract<CompanyRefSearchQueryQueryResultSetDataContract> _foundCompany;
		private string _opportunityDossierContractingCompanyName;
		/// <summary>
		/// Location results arrive as LocationRefDataDataContract entries, while the chosen
		/// location is held as a separate code and description string pair with no id.
		/// </summary>
		private CustomListDataContract<LocationRefDataDataContract> _foundLocation;
		private string _locationCode;
		private string _locationCodeDescription;
		/// <summary>
		/// Two team lists of different element types sit here: found search rows and available
		/// ProcedureTeamDataContract entries. OpportunityDossierOpportunityTeamId and
		/// OriginalProcTeamId are two separate nullable ids, and nothing here compares them.
		/// </summary>
		private CustomListDataContract<ProcedureTeamIndexedSearchQueryResultSetDataContract> _foundOpportunityTeam;
		private System.Nullable<long> _opportunityDossierOpportunityTeamId;
		private CustomListDataContract<ProcedureTeamDataContract> _avaiableTeams;
		private System.Nullable<long> _originalProcTeamId;
		/// <summary>
		/// Users, companies, company user codes, BUs and available user groups are independent
		/// lists; CompanyUserCodes holds plain strings rather than UserRefDataContract objects, so
		/// nothing here keeps it in step with Users.
		/// </summary>
		private CustomListDataContract<UserRefDataContract> _users;
		private CustomListDataContract<CompanyRefDataContract> _companies;
		private CustomListDataContract<string> _companyUserCodes;
		private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
		private CustomListDataContract<UsersGroupDataContract> _avaiableUsersGroups;
		private System.Nullable<bool> _showTeamAlert;
		private System.Nullable<bool> _usingTeams;
		/// <summary>
		/// ContractTypes and ContractSubTypes share the element type
		/// TypeOfContractItemDataContract, so only the member name tells the two lists apart.
		/// </summary>
		private CustomListDataContract<TypeOfContractItemDataContract> _contractTypes;
		private CustomListDataContract<TypeOfContractItemDataContract> _contractSubTypes;
		/// <summary>
		/// The lookup text and the two nullable int indexes are stored as given, with no check that
		/// either index is non-negative or that start is below end; for example, a start of 20 and
		/// an end of 10 pass through unchanged.
		/// </summary>
		private string _lookupSearchText;
		private System.Nullable<int> _lookupStartIndex;
		private System.Nullable<int> _lookupEndIndex;
		 /// <summary>
		 /// [NonSerialized] keeps this field out of runtime field serialization such as binary
		 /// formatting; its property also has no MessageBodyMember, so it is not one of the
		 /// message's body parts.
		 /// </summary>
		 [NonSerialized] 
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Every body member here uses Order 0, so Order does not set their relative position, and
		/// the serializer's default ordering among equal orders applies.
		/// </summary>
		[MessageBodyMember(Order = 0)] 
		public OpportunityDossierDataContract OpportunityDossier
		{
			get { return _opportunityDossier; }
			set { _opportunityDossier = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<System.DateTime> OpportunityDossierProposalDeadLine
		{
			get { return _opportunityDossierProposalDeadLine; }
			set { _opportunityDossierProposalDeadLine = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<System.DateTime> OpportunityDossierReplySubmissionDeadLine
		{
			get { return _opportunityDossierReplySubmissionDeadLine; }
			set { _opportunityDossierReplySubmissionDeadLine = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<System.DateTime> OpportunityDossierContractDeadLine
		{
			get { return _opportunityDossierContractDeadLine; }
			set { _opportunityDossierContractDeadLine = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public LeadDataContract OpportunityLead
		{
			get { return _opportunityLead; }
			set { _opportunityLead = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> LeadShowCompanyCreatedMessage
		{
			get { return _leadShowCompanyCreatedMessage; }
			set { _leadShowCompanyCreatedMessage = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> HasAccessToLead
		{
			get { return _hasAccessToLead; }
			set { _hasAccessToLead = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<OpportunitySourceDataContract> LovOpportunitySource
		{
			get { return _lovOpportunitySource; }
			set { _lovOpportunitySource = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<OpportunityDossierStateDataContract> LovOpportunityStatus
		{
			get { return _lovOpportunityStatus; }
			set { _lovOpportunityStatus = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<DurationTypeLovDataContract> DurationTypes
		{
			get { return _durationTypes; }
			set { _durationTypes = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> ShowBusinessOperation
		{
			get { return _showBusinessOperation; }
			set { _showBusinessOperation = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<OperationDisplayDataDataContract> FoundBusinessOperation
		{
			get { return _foundBusinessOperation; }
			set { _foundBusinessOperation = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public OperationIndexedSearchQueryParametersDataContract BusinessOperationParams
		{
			get { return _businessOperationParams; }
			set { _businessOperationParams = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string OpportunityDossierBusinessOperationName
		{
			get { return _opportunityDossierBusinessOperationName; }
			set { _opportunityDossierBusinessOperationName = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<long> OpportunityDossierBusinessOperationId
		{
			get { return _opportunityDossierBusinessOperationId; }
			set { _opportunityDossierBusinessOperationId = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> ShowLead
		{
			get { return _showLead; }
			set { _showLead = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public LeadSimpleSearchQueryParametersDataContract LeadParams
		{
			get { return _leadParams; }
			set { _leadParams = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<LeadSimpleSearchQueryResultSetDataContract> FoundLead
		{
			get { return _foundLead; }
			set { _foundLead = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string OpportunityDossierLeadTitle
		{
			get { return _opportunityDossierLeadTitle; }
			set { _opportunityDossierLeadTitle = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<long> OpportunityDossierLeadId
		{
			get { return _opportunityDossierLeadId; }
			set { _opportunityDossierLeadId = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> ShowCompany
		{
			get { return _showCompany; }
			set { _showCompany = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CompanyRefSearchQueryQueryParametersDataContract CompanyParams
		{
			get { return _companyParams; }
			set { _companyParams = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<CompanyRefSearchQueryQueryResultSetDataContract> FoundCompany
		{
			get { return _foundCompany; }
			set { _foundCompany = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string OpportunityDossierContractingCompanyName
		{
			get { return _opportunityDossierContractingCompanyName; }
			set { _opportunityDossierContractingCompanyName = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<LocationRefDataDataContract> FoundLocation
		{
			get { return _foundLocation; }
			set { _foundLocation = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string LocationCode
		{
			get { return _locationCode; }
			set { _locationCode = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string LocationCodeDescription
		{
			get { return _locationCodeDescription; }
			set { _locationCodeDescription = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<ProcedureTeamIndexedSearchQueryResultSetDataContract> FoundOpportunityTeam
		{
			get { return _foundOpportunityTeam; }
			set { _foundOpportunityTeam = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<long> OpportunityDossierOpportunityTeamId
		{
			get { return _opportunityDossierOpportunityTeamId; }
			set { _opportunityDossierOpportunityTeamId = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<ProcedureTeamDataContract> AvaiableTeams
		{
			get { return _avaiableTeams; }
			set { _avaiableTeams = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<long> OriginalProcTeamId
		{
			get { return _originalProcTeamId; }
			set { _originalProcTeamId = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<UserRefDataContract> Users
		{
			get { return _users; }
			set { _users = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<CompanyRefDataContract> Companies
		{
			get { return _companies; }
			set { _companies = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<string> CompanyUserCodes
		{
			get { return _companyUserCodes; }
			set { _companyUserCodes = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
		{
			get { return _bUs; }
			set { _bUs = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups
		{
			get { return _avaiableUsersGroups; }
			set { _avaiableUsersGroups = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> ShowTeamAlert
		{
			get { return _showTeamAlert; }
			set { _showTeamAlert = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> UsingTeams
		{
			get { return _usingTeams; }
			set { _usingTeams = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<TypeOfContractItemDataContract> ContractTypes
		{
			get { return _contractTypes; }
			set { _contractTypes = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<TypeOfContractItemDataContract> ContractSubTypes
		{
			get { return _contractSubTypes; }
			set { _contractSubTypes = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string LookupSearchText
		{
			get { return _lookupSearchText; }
			set { _lookupSearchText = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<int> LookupStartIndex
		{
			get { return _lookupStartIndex; }
			set { _lookupStartIndex = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<int> LookupEndIndex
		{
			get { return _lookupEndIndex; }
			set { _lookupEndIndex = value; }
		}

		/// <summary>
		/// ExtensionData carries no MessageBodyMember, so it is not written as a body part; it
		/// implements IExtensibleDataObject and simply stores whatever object is assigned.
		/// </summary>
		public ExtensionDataObject ExtensionData 
		{ 
			get { return _extensionDataField; } 
			set { _extensionDataField = value; } 
		}
		
		 /// <summary>
		 /// Leaves every member null and calls the base constructor implicitly, so a caller can
		 /// create an empty response and set members afterwards.
		 /// </summary>
		 public InitOpportunityDossierFromScratchModelResponseMessageGenerated ()
		 {
		 }
	}
}
