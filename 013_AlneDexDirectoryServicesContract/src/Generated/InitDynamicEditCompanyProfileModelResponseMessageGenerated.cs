/*
 * Defines a WCF response message whose body holds many independent values: nullable numbers, flags
 * and strings, single records, and many CustomListDataContract lists. Every field is reached only
 * through a get/set pair that stores and returns the value unchanged, so the class has no logic,
 * defaults, derived values or validation. WCF reads the getters to write each body part and writes
 * through the setters when it reads a message, and the calls can come in any order. Unknown data
 * can sit in a separate ExtensionData slot, which is not itself a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
	/// <summary>
	/// [MessageContract] with no IsWrapped or WrapperName set wraps the body in an element named
	/// after this class, so renaming the class changes the element that the other side of the wire
	/// expects.
	/// </summary>
	[MessageContract]
	public class InitDynamicEditCompanyProfileModelResponseMessageGenerated
       : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Every nullable field starts as null because no initializer or constructor sets it, and
		/// null stays distinct from a real 0 or false: FieldId = 0 and FieldId = null reach the
		/// reader as different values.
		/// </summary>
		private long? _fieldGroupId ;
		private long? _fieldId ;
		/// <summary>
		/// The two IdX members are int while their Id partners are long. The class stores all four
		/// separately and never checks that an index and an id point at the same item.
		/// </summary>
		private int? _fieldGroupIdX ;
		private int? _fieldIdX ;
		/// <summary>
		/// String members are stored exactly as assigned, so null, empty and whitespace-only codes
		/// all pass through without trimming or checks.
		/// </summary>
		private string _currentCompanyCode ;
		/// <summary>
		/// The administrative-mode flags are bool? rather than bool, which gives three states:
		/// true, false and unset (null).
		/// </summary>
		private bool? _administrativeModeSelectUserAlso ;
		private bool? _administrativeModeParametersFilled ;
		/// <summary>
		/// The company code selected in administrative mode is kept apart from CurrentCompanyCode,
		/// and neither setter updates the other.
		/// </summary>
		private string _administrativeModeSelectedCompanyCode ;
		/// <summary>
		/// The screen code and the action name are two separate strings; setting one neither
		/// requires nor clears the other.
		/// </summary>
		private string _administrativeModeSubmitActionScreenCode ;
		private string _administrativeModeSubmitActionName ;
		/// <summary>
		/// The main category has one text plus four positional values: field index and id, then
		/// group index and id. The same four-member shape comes back for each CompanyResponsible
		/// stem and for SGRPCICode.
		/// </summary>
		private string _mainCategoryDescription ;
		private int? _mainCategoryFieldIdx ;
		private long? _mainCategoryFieldId ;
		private int? _mainCategoryFieldGroupIdx ;
		private long? _mainCategoryFieldGroupId ;
		/// <summary>
		/// List members default to null, not to an empty CustomListDataContract, so a reader must
		/// handle a null list apart from an empty one.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> _foundCategories ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> _companyUsers ;
		/// <summary>
		/// Each CompanyResponsible stem (JobTitle, Title, Email, Phone, Fax) repeats an Idx/Id pair
		/// for a field and another for a group. Indexes are int and ids are long, so an id such as
		/// 3000000000, which is above int.MaxValue (2147483647), fits only in the Id member.
		/// </summary>
		private int? _companyResponsibleJobTitleFieldIdx ;
		private long? _companyResponsibleJobTitleFieldId ;
		private int? _companyResponsibleJobTitleGroupIdx ;
		private long? _companyResponsibleJobTitleGroupId ;
		private int? _companyResponsibleTitleFieldIdx ;
		private long? _companyResponsibleTitleFieldId ;
		private int? _companyResponsibleTitleGroupIdx ;
		private long? _companyResponsibleTitleGroupId ;
		private int? _companyResponsibleEmailFieldIdx ;
		private long? _companyResponsibleEmailFieldId ;
		private int? _companyResponsibleEmailGroupIdx ;
		private long? _companyResponsibleEmailGroupId ;
		private int? _companyResponsiblePhoneFieldIdx ;
		private long? _companyResponsiblePhoneFieldId ;
		private int? _companyResponsiblePhoneGroupIdx ;
		private long? _companyResponsiblePhoneGroupId ;
		private int? _companyResponsibleFaxFieldIdx ;
		private long? _companyResponsibleFaxFieldId ;
		private int? _companyResponsibleFaxGroupIdx ;
		private long? _companyResponsibleFaxGroupId ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.WantToDODataContract> _wantToDoType ;
		/// <summary>
		/// The current company, profile and responsible user are single records, each null until
		/// assigned. No code here derives them from CompanyUsers or CurrentCompanyCode, or the
		/// other way round.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _currentCompany ;
		private AlneDex.Services.Community.Contracts.Directory.CompanyProfileDataContract _currentProfile ;
		private AlneDex.Services.Community.Contracts.Users.UserDataContract _responsibleUser ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeDropDownDataContract> _companyTypeList ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDropDownDataContract> _marketList ;
		/// <summary>
		/// CompanyRegistryConfig is one record, not a list, unlike the lookup lists around it.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract _companyRegistryConfig ;
		/// <summary>
		/// Three members carry DocumentDataContract: DocumentList and RelatedDocuments as lists,
		/// and FenlalioTrustDocument as a single record. The class keeps all three apart and never
		/// merges one into another.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _documentList ;
		/// <summary>
		/// SelectedLocationName is a plain string kept next to FoundLocations, and nothing here
		/// checks that the name matches an entry of that list.
		/// </summary>
		private string _selectedLocationName ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> _foundLocations ;
		/// <summary>
		/// The reference-data lists for categorization systems, cultures, currencies and time zones
		/// are separate members. TimeZoneCode, further down, is a plain string with no link to
		/// TimeZoneList in this class.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataDataContract> _categorizationSystems ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataDataContract> _cultureList ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract> _currencyList ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataDataContract> _timeZoneList ;
		/// <summary>
		/// The support-data lists follow, one per item type, and each can be set, left null or
		/// replaced on its own.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchItemDataContract> _companyBranches ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemDataContract> _companySectors ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemDataContract> _taxSystems ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract> _commercialAgreements ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ScopeOfInfluenceItemDataContract> _scopeOfInfluences ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> _bankAccountTypes ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySizeTypeDataContract> _companySizeList ;
		/// <summary>
		/// Members holds query result records while SelectedMembers holds strings. The class does
		/// not keep the selection tied to Members, so a string with no matching record is stored as
		/// it is.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> _members ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedMembers ;
		/// <summary>
		/// ParentCompanyName is a single string kept beside the FoundParentCompanies list, with no
		/// check that the name appears in it.
		/// </summary>
		private string _parentCompanyName ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryResultSetDataContract> _foundParentCompanies ;
		/// <summary>
		/// SelectedAdditionalContacts and SelectedDocs are lists of long values rather than
		/// records. This class does not relate them to CurrentAdditionalContact or to the document
		/// lists.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedAdditionalContacts ;
		/// <summary>
		/// The six main-subject-of-activity lists form three pairs, each with one
		/// MainSubjectOfActivityDataContract list and one Values list: All with
		/// MainSubjectOfActivityValues, Company with Selected, and Support with SupportSelected.
		/// Each member is set on its own.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityDataContract> _allMainSubjectOfActivity ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityValuesDataContract> _mainSubjectOfActivityValues ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityDataContract> _companyMainSubjectOfActivity ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityValuesDataContract> _selectedMainSubjectOfActivity ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityDataContract> _supportMainSubjectOfActivity ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityValuesDataContract> _supportSelectedMainSubjectOfActivity ;
		/// <summary>
		/// CurrentFinancial and CurrentAdditionalContact are single records held beside the lists,
		/// and each is null until assigned.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Companies.FinancialDataContract _currentFinancial ;
		private AlneDex.Services.Community.Contracts.Common.ContactDataContract _currentAdditionalContact ;
		/// <summary>
		/// The EditingMember code, group quota, leader flag and id describe one entry through four
		/// separate fields, and setting one leaves the others as they were.
		/// </summary>
		private string _editingMemberCompanyCode ;
		/// <summary>
		/// EditingMemberGroupQuota is a decimal?, so a value like 12.50 keeps its stored scale.
		/// MemberGroupQuotaDecimalDigits is a separate short and nothing here rounds the quota to
		/// it, so 12.345 with a digit count of 2 is carried unchanged.
		/// </summary>
		private decimal? _editingMemberGroupQuota ;
		private bool? _editingMemberIsLeader ;
		private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _fenlalioTrustDocument ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _relatedDocuments ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedDocs ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentItemDataContract> _typeOfDocumentsList ;
		/// <summary>
		/// JustificationsOfDeletedCompanies uses the general KeyValuePairDataContract as its
		/// element type rather than a dedicated record.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _justificationsOfDeletedCompanies ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGroupMemberApprovalInfoDataContract> _groupMemberApprovalLogs ;
		/// <summary>
		/// EditingMemberId is declared apart from the other EditingMember fields. The body parts
		/// are the properties, so the order of the fields has no effect on the message.
		/// </summary>
		private long? _editingMemberId ;
		private string _timeZoneCode ;
		/// <summary>
		/// MemberGroupQuotaDecimalDigits is a short?, so it holds null or a value from -32768 to
		/// 32767. No setter limits it to non-negative counts.
		/// </summary>
		private short? _memberGroupQuotaDecimalDigits ;
		/// <summary>
		/// SpecialConditionsList and NARPList are two more typed lists, each null until set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.SpecialConditionsTypeDataContract> _specialConditionsList ;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.NARPTypeDataContract> _nARPList ;
		/// <summary>
		/// The SGRPCICode members repeat the four-member index/id shape, and their field names are
		/// the property names with a lowered first letter and an underscore prefix.
		/// </summary>
		private int? _sGRPCICodeFieldIdx ;
		private long? _sGRPCICodeFieldId ;
		private int? _sGRPCICodeFieldGroupIdx ;
		private long? _sGRPCICodeFieldGroupId ;
        /// <summary>
        /// [NonSerialized] keeps this slot out of field-based serialization of [Serializable]
        /// types. DataContractSerializer reaches an IExtensibleDataObject's extension data through
        /// the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
		/// <summary>
		/// [MessageBodyMember] without Name or Order makes each body part's name the property name,
		/// and WCF then orders the body parts alphabetically. Renaming a property therefore changes
		/// the wire contract, while moving it within the class does not.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? FieldGroupId
		{
			// Each getter here returns its backing field as it is, and each setter assigns it
			// without any check or change notification; all later properties follow the same
			// pattern.
			get { return _fieldGroupId ;}
			set { _fieldGroupId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? FieldId
		{
			get { return _fieldId ;}
			set { _fieldId = value ;}
		}
		/// <summary>
		/// FieldGroupIdX and FieldIdX end in an upper-case X, unlike the later Idx members. Since
		/// the property name is the body part name, the two spellings are different elements and
		/// must stay as written.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? FieldGroupIdX
		{
			get { return _fieldGroupIdX ;}
			set { _fieldGroupIdX = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? FieldIdX
		{
			get { return _fieldIdX ;}
			set { _fieldIdX = value ;}
		}
		/// <summary>
		/// CurrentCompanyCode can be set with or without CurrentCompany and can differ from it,
		/// since no code here keeps the two in agreement.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string CurrentCompanyCode
		{
			get { return _currentCompanyCode ;}
			set { _currentCompanyCode = value ;}
		}
		/// <summary>
		/// AdministrativeModeSelectUserAlso returns null when it was never set. A reader that needs
		/// a plain bool must pick its own default; for example, GetValueOrDefault() gives false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public bool? AdministrativeModeSelectUserAlso
		{
			get { return _administrativeModeSelectUserAlso ;}
			set { _administrativeModeSelectUserAlso = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public bool? AdministrativeModeParametersFilled
		{
			get { return _administrativeModeParametersFilled ;}
			set { _administrativeModeParametersFilled = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AdministrativeModeSelectedCompanyCode
		{
			get { return _administrativeModeSelectedCompanyCode ;}
			set { _administrativeModeSelectedCompanyCode = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AdministrativeModeSubmitActionScreenCode
		{
			get { return _administrativeModeSubmitActionScreenCode ;}
			set { _administrativeModeSubmitActionScreenCode = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AdministrativeModeSubmitActionName
		{
			get { return _administrativeModeSubmitActionName ;}
			set { _administrativeModeSubmitActionName = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string MainCategoryDescription
		{
			get { return _mainCategoryDescription ;}
			set { _mainCategoryDescription = value ;}
		}
		/// <summary>
		/// MainCategoryFieldIdx accepts any int, including negative values such as -1, because no
		/// setter checks ranges.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? MainCategoryFieldIdx
		{
			get { return _mainCategoryFieldIdx ;}
			set { _mainCategoryFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? MainCategoryFieldId
		{
			get { return _mainCategoryFieldId ;}
			set { _mainCategoryFieldId = value ;}
		}
		/// <summary>
		/// The group index and group id complete the main-category set. Either one can be null
		/// while the other holds a value, so a reader must test each on its own.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? MainCategoryFieldGroupIdx
		{
			get { return _mainCategoryFieldGroupIdx ;}
			set { _mainCategoryFieldGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? MainCategoryFieldGroupId
		{
			get { return _mainCategoryFieldGroupId ;}
			set { _mainCategoryFieldGroupId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> FoundCategories
		{
			get { return _foundCategories ;}
			set { _foundCategories = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> CompanyUsers
		{
			get { return _companyUsers ;}
			set { _companyUsers = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleJobTitleFieldIdx
		{
			get { return _companyResponsibleJobTitleFieldIdx ;}
			set { _companyResponsibleJobTitleFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleJobTitleFieldId
		{
			get { return _companyResponsibleJobTitleFieldId ;}
			set { _companyResponsibleJobTitleFieldId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleJobTitleGroupIdx
		{
			get { return _companyResponsibleJobTitleGroupIdx ;}
			set { _companyResponsibleJobTitleGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleJobTitleGroupId
		{
			get { return _companyResponsibleJobTitleGroupId ;}
			set { _companyResponsibleJobTitleGroupId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleTitleFieldIdx
		{
			get { return _companyResponsibleTitleFieldIdx ;}
			set { _companyResponsibleTitleFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleTitleFieldId
		{
			get { return _companyResponsibleTitleFieldId ;}
			set { _companyResponsibleTitleFieldId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleTitleGroupIdx
		{
			get { return _companyResponsibleTitleGroupIdx ;}
			set { _companyResponsibleTitleGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleTitleGroupId
		{
			get { return _companyResponsibleTitleGroupId ;}
			set { _companyResponsibleTitleGroupId = value ;}
		}
		/// <summary>
		/// The Email members use the same Field/Group naming as JobTitle and Title, unlike the
		/// FieldGroup naming used for MainCategory. Each name is a body part name, so it must stay
		/// as written.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleEmailFieldIdx
		{
			get { return _companyResponsibleEmailFieldIdx ;}
			set { _companyResponsibleEmailFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleEmailFieldId
		{
			get { return _companyResponsibleEmailFieldId ;}
			set { _companyResponsibleEmailFieldId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleEmailGroupIdx
		{
			get { return _companyResponsibleEmailGroupIdx ;}
			set { _companyResponsibleEmailGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleEmailGroupId
		{
			get { return _companyResponsibleEmailGroupId ;}
			set { _companyResponsibleEmailGroupId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsiblePhoneFieldIdx
		{
			get { return _companyResponsiblePhoneFieldIdx ;}
			set { _companyResponsiblePhoneFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsiblePhoneFieldId
		{
			get { return _companyResponsiblePhoneFieldId ;}
			set { _companyResponsiblePhoneFieldId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsiblePhoneGroupIdx
		{
			get { return _companyResponsiblePhoneGroupIdx ;}
			set { _companyResponsiblePhoneGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsiblePhoneGroupId
		{
			get { return _companyResponsiblePhoneGroupId ;}
			set { _companyResponsiblePhoneGroupId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleFaxFieldIdx
		{
			get { return _companyResponsibleFaxFieldIdx ;}
			set { _companyResponsibleFaxFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleFaxFieldId
		{
			get { return _companyResponsibleFaxFieldId ;}
			set { _companyResponsibleFaxFieldId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? CompanyResponsibleFaxGroupIdx
		{
			get { return _companyResponsibleFaxGroupIdx ;}
			set { _companyResponsibleFaxGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? CompanyResponsibleFaxGroupId
		{
			get { return _companyResponsibleFaxGroupId ;}
			set { _companyResponsibleFaxGroupId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.WantToDODataContract> WantToDoType
		{
			get { return _wantToDoType ;}
			set { _wantToDoType = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract CurrentCompany
		{
			get { return _currentCompany ;}
			set { _currentCompany = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Directory.CompanyProfileDataContract CurrentProfile
		{
			get { return _currentProfile ;}
			set { _currentProfile = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Users.UserDataContract ResponsibleUser
		{
			get { return _responsibleUser ;}
			set { _responsibleUser = value ;}
		}
		/// <summary>
		/// CompanyTypeList and MarketList carry drop-down record types, and like the other lists
		/// this class allows them to stay null.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeDropDownDataContract> CompanyTypeList
		{
			get { return _companyTypeList ;}
			set { _companyTypeList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDropDownDataContract> MarketList
		{
			get { return _marketList ;}
			set { _marketList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract CompanyRegistryConfig
		{
			get { return _companyRegistryConfig ;}
			set { _companyRegistryConfig = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> DocumentList
		{
			get { return _documentList ;}
			set { _documentList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string SelectedLocationName
		{
			get { return _selectedLocationName ;}
			set { _selectedLocationName = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> FoundLocations
		{
			get { return _foundLocations ;}
			set { _foundLocations = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataDataContract> CategorizationSystems
		{
			get { return _categorizationSystems ;}
			set { _categorizationSystems = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataDataContract> CultureList
		{
			get { return _cultureList ;}
			set { _cultureList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract> CurrencyList
		{
			get { return _currencyList ;}
			set { _currencyList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataDataContract> TimeZoneList
		{
			get { return _timeZoneList ;}
			set { _timeZoneList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchItemDataContract> CompanyBranches
		{
			get { return _companyBranches ;}
			set { _companyBranches = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemDataContract> CompanySectors
		{
			get { return _companySectors ;}
			set { _companySectors = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemDataContract> TaxSystems
		{
			get { return _taxSystems ;}
			set { _taxSystems = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract> CommercialAgreements
		{
			get { return _commercialAgreements ;}
			set { _commercialAgreements = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ScopeOfInfluenceItemDataContract> ScopeOfInfluences
		{
			get { return _scopeOfInfluences ;}
			set { _scopeOfInfluences = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.BankAccountTypeDataContract> BankAccountTypes
		{
			get { return _bankAccountTypes ;}
			set { _bankAccountTypes = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySizeTypeDataContract> CompanySizeList
		{
			get { return _companySizeList ;}
			set { _companySizeList = value ;}
		}
		/// <summary>
		/// The element type of Members is a query result-set record, not CompanyDataContract, so
		/// its shape differs from CurrentCompany.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> Members
		{
			get { return _members ;}
			set { _members = value ;}
		}
		/// <summary>
		/// SelectedMembers carries only strings. Matching each string to a record is left to
		/// whatever code fills and reads the list.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedMembers
		{
			get { return _selectedMembers ;}
			set { _selectedMembers = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ParentCompanyName
		{
			get { return _parentCompanyName ;}
			set { _parentCompanyName = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryResultSetDataContract> FoundParentCompanies
		{
			get { return _foundParentCompanies ;}
			set { _foundParentCompanies = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedAdditionalContacts
		{
			get { return _selectedAdditionalContacts ;}
			set { _selectedAdditionalContacts = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityDataContract> AllMainSubjectOfActivity
		{
			get { return _allMainSubjectOfActivity ;}
			set { _allMainSubjectOfActivity = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityValuesDataContract> MainSubjectOfActivityValues
		{
			get { return _mainSubjectOfActivityValues ;}
			set { _mainSubjectOfActivityValues = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityDataContract> CompanyMainSubjectOfActivity
		{
			get { return _companyMainSubjectOfActivity ;}
			set { _companyMainSubjectOfActivity = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityValuesDataContract> SelectedMainSubjectOfActivity
		{
			get { return _selectedMainSubjectOfActivity ;}
			set { _selectedMainSubjectOfActivity = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityDataContract> SupportMainSubjectOfActivity
		{
			get { return _supportMainSubjectOfActivity ;}
			set { _supportMainSubjectOfActivity = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.MainSubjectOfActivityValuesDataContract> SupportSelectedMainSubjectOfActivity
		{
			get { return _supportSelectedMainSubjectOfActivity ;}
			set { _supportSelectedMainSubjectOfActivity = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Companies.FinancialDataContract CurrentFinancial
		{
			get { return _currentFinancial ;}
			set { _currentFinancial = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Common.ContactDataContract CurrentAdditionalContact
		{
			get { return _currentAdditionalContact ;}
			set { _currentAdditionalContact = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string EditingMemberCompanyCode
		{
			get { return _editingMemberCompanyCode ;}
			set { _editingMemberCompanyCode = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public decimal? EditingMemberGroupQuota
		{
			get { return _editingMemberGroupQuota ;}
			set { _editingMemberGroupQuota = value ;}
		}
		/// <summary>
		/// EditingMemberIsLeader is a bool?, so null (no value supplied) differs from false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public bool? EditingMemberIsLeader
		{
			get { return _editingMemberIsLeader ;}
			set { _editingMemberIsLeader = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FenlalioTrustDocument
		{
			get { return _fenlalioTrustDocument ;}
			set { _fenlalioTrustDocument = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> RelatedDocuments
		{
			get { return _relatedDocuments ;}
			set { _relatedDocuments = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocs
		{
			get { return _selectedDocs ;}
			set { _selectedDocs = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentItemDataContract> TypeOfDocumentsList
		{
			get { return _typeOfDocumentsList ;}
			set { _typeOfDocumentsList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> JustificationsOfDeletedCompanies
		{
			get { return _justificationsOfDeletedCompanies ;}
			set { _justificationsOfDeletedCompanies = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGroupMemberApprovalInfoDataContract> GroupMemberApprovalLogs
		{
			get { return _groupMemberApprovalLogs ;}
			set { _groupMemberApprovalLogs = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? EditingMemberId
		{
			get { return _editingMemberId ;}
			set { _editingMemberId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string TimeZoneCode
		{
			get { return _timeZoneCode ;}
			set { _timeZoneCode = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public short? MemberGroupQuotaDecimalDigits
		{
			get { return _memberGroupQuotaDecimalDigits ;}
			set { _memberGroupQuotaDecimalDigits = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.SpecialConditionsTypeDataContract> SpecialConditionsList
		{
			get { return _specialConditionsList ;}
			set { _specialConditionsList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.NARPTypeDataContract> NARPList
		{
			get { return _nARPList ;}
			set { _nARPList = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? SGRPCICodeFieldIdx
		{
			get { return _sGRPCICodeFieldIdx ;}
			set { _sGRPCICodeFieldIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? SGRPCICodeFieldId
		{
			get { return _sGRPCICodeFieldId ;}
			set { _sGRPCICodeFieldId = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public int? SGRPCICodeFieldGroupIdx
		{
			get { return _sGRPCICodeFieldGroupIdx ;}
			set { _sGRPCICodeFieldGroupIdx = value ;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public long? SGRPCICodeFieldGroupId
		{
			get { return _sGRPCICodeFieldGroupId ;}
			set { _sGRPCICodeFieldGroupId = value ;}
		}
        /// <summary>
        /// ExtensionData has no MessageBodyMember attribute, so it is not one of the message's body
        /// parts. It exists to satisfy IExtensibleDataObject and returns null until something
        /// assigns it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
	}
}
