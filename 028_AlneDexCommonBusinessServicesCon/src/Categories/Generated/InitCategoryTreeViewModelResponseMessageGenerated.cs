/*
 * Response body describing how the category tree view is shown. It holds the primary and secondary
 * category type code, name and selection rule, and the selected main and supplementary category
 * codes. It also holds filter inputs, a codes filter list, a more-results flag, a catalog version
 * and an IsIE flag. Each member is a plain get/set over its own private field with no checks or
 * defaults, so strings and lists start null and nullable values start empty. The implicit public
 * parameterless constructor chains to ResponseMessageDataContract's.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class InitCategoryTreeViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		/// <summary>
		/// The primary and secondary display groups mirror each other as code, name and selection
		/// rule, and each is set independently.
		/// </summary>
		[MessageBodyMember]
		public string CategoryTypeRefDataCodeToDisplay
		{
			get { return _categoryTypeRefDataCodeToDisplay; }
			set { _categoryTypeRefDataCodeToDisplay = value; }
		}
		[MessageBodyMember]
		public string CategoryTypeRefDataNameToDisplay
		{
			get { return _categoryTypeRefDataNameToDisplay; }
			set { _categoryTypeRefDataNameToDisplay = value; }
		}
		[MessageBodyMember]
		public int? CategorySelectionRuleToDisplay
		{
			get { return _categorySelectionRuleToDisplay; }
			set { _categorySelectionRuleToDisplay = value; }
		}
		[MessageBodyMember]
		public string SecondaryCategoryTypeRefDataCodeToDisplay
		{
			get { return _secondaryCategoryTypeRefDataCodeToDisplay; }
			set { _secondaryCategoryTypeRefDataCodeToDisplay = value; }
		}
		[MessageBodyMember]
		public string SecondaryCategoryTypeRefDataNameToDisplay
		{
			get { return _secondaryCategoryTypeRefDataNameToDisplay; }
			set { _secondaryCategoryTypeRefDataNameToDisplay = value; }
		}
		[MessageBodyMember]
		public int? SecondaryCategorySelectionRuleToDisplay
		{
			get { return _secondaryCategorySelectionRuleToDisplay; }
			set { _secondaryCategorySelectionRuleToDisplay = value; }
		}
		/// <summary>
		/// Selected categories are carried as strings, not ids, in two separate lists.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> SelectedCategories
		{
			get { return _selectedCategories; }
			set { _selectedCategories = value; }
		}
		[MessageBodyMember]
		public CustomListDataContract<string> SelectedSupplementaryCategories
		{
			get { return _selectedSupplementaryCategories; }
			set { _selectedSupplementaryCategories = value; }
		}
		/// <summary>
		/// Passed as an opaque string, and nothing in this class reads or parses it.
		/// </summary>
		[MessageBodyMember]
		public string ExtraCallBackArgument
		{
			get { return _extraCallBackArgument; }
			set { _extraCallBackArgument = value; }
		}
		/// <summary>
		/// Typed as string rather than bool, so its value is not limited to true or false.
		/// </summary>
		[MessageBodyMember]
		public string HasMultiSelection
		{
			get { return _hasMultiSelection; }
			set { _hasMultiSelection = value; }
		}
		/// <summary>
		/// The three FilterBy strings and IsFiltered are stored independently, so setting a filter
		/// string does not set IsFiltered.
		/// </summary>
		[MessageBodyMember]
		public string FilterByCategoryTypeCode
		{
			get { return _filterByCategoryTypeCode; }
			set { _filterByCategoryTypeCode = value; }
		}
		[MessageBodyMember]
		public string FilterByCategoryCode
		{
			get { return _filterByCategoryCode; }
			set { _filterByCategoryCode = value; }
		}
		[MessageBodyMember]
		public string FilterByCategoryDescription
		{
			get { return _filterByCategoryDescription; }
			set { _filterByCategoryDescription = value; }
		}
		[MessageBodyMember]
		public bool? IsFiltered
		{
			get { return _isFiltered; }
			set { _isFiltered = value; }
		}
		/// <summary>
		/// A list of code strings, separate from FilterByCategoryCode, which holds a single string.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> CodesFilter
		{
			get { return _codesFilter; }
			set { _codesFilter = value; }
		}
		/// <summary>
		/// Nullable, so the body can omit it instead of reporting false.
		/// </summary>
		[MessageBodyMember]
		public bool? HasMoreResults
		{
			get { return _hasMoreResults; }
			set { _hasMoreResults = value; }
		}
		/// <summary>
		/// Nullable catalog version, like the request-side CategorizationCatalogVersion properties.
		/// </summary>
		[MessageBodyMember]
		public int? CategorizationCatalogVersion
		{
			get { return _categorizationCatalogVersion; }
			set { _categorizationCatalogVersion = value; }
		}
		[MessageBodyMember]
		public bool? IsIE
		{
			get { return _isIE; }
			set { _isIE = value; }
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
		private string _categoryTypeRefDataCodeToDisplay;
		private string _categoryTypeRefDataNameToDisplay;
		private int? _categorySelectionRuleToDisplay;
		private string _secondaryCategoryTypeRefDataCodeToDisplay;
		private string _secondaryCategoryTypeRefDataNameToDisplay;
		private int? _secondaryCategorySelectionRuleToDisplay;
		private CustomListDataContract<string> _selectedCategories;
		private CustomListDataContract<string> _selectedSupplementaryCategories;
		private string _extraCallBackArgument;
		private string _hasMultiSelection;
		private string _filterByCategoryTypeCode;
		private string _filterByCategoryCode;
		private string _filterByCategoryDescription;
		private bool? _isFiltered;
		private CustomListDataContract<string> _codesFilter;
		private bool? _hasMoreResults;
		private int? _categorizationCatalogVersion;
		private bool? _isIE;
		/// <summary>
		/// [NonSerialized] keeps the extension data out of formatter-based serialization of this
		/// object.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
	}
}
