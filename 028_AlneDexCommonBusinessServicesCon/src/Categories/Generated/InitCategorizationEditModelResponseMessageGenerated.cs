/*
 * Response body that returns the state of the categorization edit model. It holds the current
 * categorization, the item being edited and its parent, and the selection and paging position. It
 * also holds pending additions and removals and flags tied to a buyer dossier. Every numeric and
 * boolean member is nullable, so the body can omit any of them rather than send a default. Each
 * member is a plain get/set over a private field with no validation, so whoever fills the message
 * must keep related values consistent. The implicit public parameterless constructor chains to
 * ResponseMessageDataContract's.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class InitCategorizationEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		/// <summary>
		/// CurrentCat, ItemInEdition and SelectedCategory are separate fields, so setting one does
		/// not update the others.
		/// </summary>
		[MessageBodyMember]
		public CategorizationDataContract CurrentCat
		{
			get { return _currentCat; }
			set { _currentCat = value; }
		}
		/// <summary>
		/// Matches a field of the same name on InitCategorizationEditModelRequestMessageGenerated,
		/// but nothing in these classes copies one into the other.
		/// </summary>
		[MessageBodyMember]
		public string CategorizationSystemUniqueName
		{
			get { return _categorizationSystemUniqueName; }
			set { _categorizationSystemUniqueName = value; }
		}
		[MessageBodyMember]
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}
		[MessageBodyMember]
		public LoadCategoriesAsyncStateDataContract? LoadAsyncCategoryDescriptionFromCache
		{
			get { return _loadAsyncCategoryDescriptionFromCache; }
			set { _loadAsyncCategoryDescriptionFromCache = value; }
		}
		/// <summary>
		/// Holds KeyValuePairDataContract entries, not categorization items, and is null until
		/// assigned.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<KeyValuePairDataContract> FoundCategories
		{
			get { return _foundCategories; }
			set { _foundCategories = value; }
		}
		[MessageBodyMember]
		public CategorizationItemDataContract ItemInEdition
		{
			get { return _itemInEdition; }
			set { _itemInEdition = value; }
		}
		[MessageBodyMember]
		public long? ParentItemId
		{
			get { return _parentItemId; }
			set { _parentItemId = value; }
		}
		/// <summary>
		/// Nullable, so the body can carry no index at all, which differs from index 0.
		/// </summary>
		[MessageBodyMember]
		public int? SelectedIndex
		{
			get { return _selectedIndex; }
			set { _selectedIndex = value; }
		}
		/// <summary>
		/// The selection rule travels as a bare int? with no range check.
		/// </summary>
		[MessageBodyMember]
		public int? CategorySelectionRule
		{
			get { return _categorySelectionRule; }
			set { _categorySelectionRule = value; }
		}
		[MessageBodyMember]
		public CategorizationItemDataContract SelectedCategory
		{
			get { return _selectedCategory; }
			set { _selectedCategory = value; }
		}
		/// <summary>
		/// Carried as a free string rather than a flag.
		/// </summary>
		[MessageBodyMember]
		public string AlertMainCategoryCodeChanged
		{
			get { return _alertMainCategoryCodeChanged; }
			set { _alertMainCategoryCodeChanged = value; }
		}
		[MessageBodyMember]
		public long? BuyerDossierId
		{
			get { return _buyerDossierId; }
			set { _buyerDossierId = value; }
		}
		[MessageBodyMember]
		public bool? AnnualPurchasingPlanProcedureValidation
		{
			get { return _annualPurchasingPlanProcedureValidation; }
			set { _annualPurchasingPlanProcedureValidation = value; }
		}
		[MessageBodyMember]
		public int? PlanedAcquisitionCount
		{
			get { return _planedAcquisitionCount; }
			set { _planedAcquisitionCount = value; }
		}
		[MessageBodyMember]
		public bool? SaveCategoryBuyerDossier
		{
			get { return _saveCategoryBuyerDossier; }
			set { _saveCategoryBuyerDossier = value; }
		}
		[MessageBodyMember]
		public bool? MustFillFromDatabase
		{
			get { return _mustFillFromDatabase; }
			set { _mustFillFromDatabase = value; }
		}
		/// <summary>
		/// StartIndex, EndIndex and PageNumber are independent nullable ints, and no code here
		/// keeps them consistent with each other or with the item lists.
		/// </summary>
		[MessageBodyMember]
		public int? StartIndex
		{
			get { return _startIndex; }
			set { _startIndex = value; }
		}
		[MessageBodyMember]
		public int? EndIndex
		{
			get { return _endIndex; }
			set { _endIndex = value; }
		}
		[MessageBodyMember]
		public int? PageNumber
		{
			get { return _pageNumber; }
			set { _pageNumber = value; }
		}
		/// <summary>
		/// Additions carry whole CategorizationItemDataContract objects, while removals in
		/// CategorizationItemIdsToRemove carry only LongValuePairDataContract entries.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<CategorizationItemDataContract> CategorizationItemsToAdd
		{
			get { return _categorizationItemsToAdd; }
			set { _categorizationItemsToAdd = value; }
		}
		[MessageBodyMember]
		public CustomListDataContract<LongValuePairDataContract> CategorizationItemIdsToRemove
		{
			get { return _categorizationItemIdsToRemove; }
			set { _categorizationItemIdsToRemove = value; }
		}
		/// <summary>
		/// Nullable like the request's CategorizationCatalogVersion, so it may be absent.
		/// </summary>
		[MessageBodyMember]
		public int? CategorizationCatalogVersion
		{
			get { return _categorizationCatalogVersion; }
			set { _categorizationCatalogVersion = value; }
		}
		#endregion
	
		#region IExtensibleDataObject implementation.
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	
		#region Private members.
		private CategorizationDataContract _currentCat;
		private string _categorizationSystemUniqueName;
		private string _title;
		private LoadCategoriesAsyncStateDataContract? _loadAsyncCategoryDescriptionFromCache;
		private CustomListDataContract<KeyValuePairDataContract> _foundCategories;
		private CategorizationItemDataContract _itemInEdition;
		private long? _parentItemId;
		private int? _selectedIndex;
		private int? _categorySelectionRule;
		private CategorizationItemDataContract _selectedCategory;
		private string _alertMainCategoryCodeChanged;
		private long? _buyerDossierId;
		private bool? _annualPurchasingPlanProcedureValidation;
		private int? _planedAcquisitionCount;
		private bool? _saveCategoryBuyerDossier;
		private bool? _mustFillFromDatabase;
		private int? _startIndex;
		private int? _endIndex;
		private int? _pageNumber;
		private CustomListDataContract<CategorizationItemDataContract> _categorizationItemsToAdd;
		private CustomListDataContract<LongValuePairDataContract> _categorizationItemIdsToRemove;
		private int? _categorizationCatalogVersion;
		/// <summary>
		/// [NonSerialized] keeps this field out of formatter-based serialization of the object.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	}
}
