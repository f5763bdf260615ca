/*
 * Response for initialising a document group edit model. It carries the group's identifier, name
 * and label, two paged lists (the group's documents and the company's documents) each with a
 * nullable start index, end index and page number, and two kinds of selection list. It also
 * carries owner and process codes, flags and ids, a list of classification entries with a second
 * filtered list, and search strings. Every property is a plain get/set over its own field with no
 * copying or validation, so an assigned list is stored by reference and any member may be null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// The class declares no constructor, so C# supplies a public parameterless one that calls the
	/// base parameterless constructor; every field starts as null.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitDocumentGroupEditModelResponseMessageGenerated: ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
  
		private string _documentGroupUniqueIdentifier;
		private string _documentName;
		private string _documentLabel;
		/// <summary>
		/// The three nullable ints that follow share the DocumentGroup prefix, but nothing here
		/// ties them to the number of items in this list, so whoever fills the response must keep
		/// them consistent.
		/// </summary>
		private CustomListDataContract<DocumentGroupDocumentDataContract> _documentGroupResults;
		/// <summary>
		/// A null index or page number means the value was not set, which differs from 0. These
		/// ints are narrower than the request's long StartIndex and EndIndex.
		/// </summary>
		private Nullable<int> _documentGroupStartIdx;
		private Nullable<int> _documentGroupEndIdx;
		private Nullable<int> _documentGroupPageNumber;
		/// <summary>
		/// SelectedDocumentDetails holds whole DocumentGroupDocumentDataContract items, while
		/// MultipleSelectedDocs and SelectedDocs hold only long values; the class does not link the
		/// three lists.
		/// </summary>
		private CustomListDataContract<DocumentGroupDocumentDataContract> _selectedDocumentDetails;
		private CustomListDataContract<long> _multipleSelectedDocs;
		private CustomListDataContract<long> _selectedDocs;
		/// <summary>
		/// CompanyDocuments uses DocumentSimpleViewDataContract, a different item type from
		/// DocumentGroupResults, and has its own three paging fields; as with the group list,
		/// nothing checks those fields against the list.
		/// </summary>
		private CustomListDataContract<DocumentSimpleViewDataContract> _companyDocuments;
		private Nullable<int> _companyDocsStartIdx;
		private Nullable<int> _companyDocsEndIdx;
		private Nullable<int> _companyDocsPageNumber;
		/// <summary>
		/// SaveToCompanyDocs, CustomOwnerCodes, CustomOwnerTypes, ProcessCodeBuyer,
		/// ProcessCodeSupplier, IsChangeDocument, LineId and DocumentIdToRemove share names and
		/// types with fields of the edit model request, so each can be assigned across without
		/// conversion; a null still means not supplied.
		/// </summary>
		private Nullable<bool> _saveToCompanyDocs;
		private string _customOwnerCodes;
		private string _customOwnerTypes;
		private string _signatureType;
		private string _processCodeBuyer;
		private string _processCodeSupplier;
		private Nullable<bool> _isChangeDocument;
		/// <summary>
		/// CheckTimestampBalance is a nullable bool, so it has three states: true, false and not
		/// set.
		/// </summary>
		private Nullable<bool> _checkTimestampBalance;
		private string _parentUniqueIdentifier;
		private string _market;
		private Nullable<int> _lineId;
		private Nullable<int> _documentIdToRemove;
		/// <summary>
		/// FilteredDocClassificationEntries has the same element type as DocClassificationEntries,
		/// and the class does not check any relation between the two lists.
		/// </summary>
		private CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
		private CustomListDataContract<DocClassificationEntryDataContract> _filteredDocClassificationEntries;
		private string _selectedDocClassificationDesc;
		private string _selectedDocClassificationUI;
		/// <summary>
		/// Both search strings are stored as given, so null and empty strings both pass through
		/// unchanged.
		/// </summary>
		private string _searchInputText;
		private string _searchDocClassifDesc;
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		
		/// <summary>
		/// No body member sets Order, so WCF writes these parts alphabetically by name; renaming a
		/// property moves its part as well as renaming it.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string DocumentGroupUniqueIdentifier {
			get { return _documentGroupUniqueIdentifier;  }
			set { _documentGroupUniqueIdentifier = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string DocumentName {
			get { return _documentName;  }
			set { _documentName = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string DocumentLabel {
			get { return _documentLabel;  }
			set { _documentLabel = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<DocumentGroupDocumentDataContract> DocumentGroupResults {
			get { return _documentGroupResults;  }
			set { _documentGroupResults = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> DocumentGroupStartIdx {
			get { return _documentGroupStartIdx;  }
			set { _documentGroupStartIdx = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> DocumentGroupEndIdx {
			get { return _documentGroupEndIdx;  }
			set { _documentGroupEndIdx = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> DocumentGroupPageNumber {
			get { return _documentGroupPageNumber;  }
			set { _documentGroupPageNumber = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<DocumentGroupDocumentDataContract> SelectedDocumentDetails {
			get { return _selectedDocumentDetails;  }
			set { _selectedDocumentDetails = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<long> MultipleSelectedDocs {
			get { return _multipleSelectedDocs;  }
			set { _multipleSelectedDocs = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<long> SelectedDocs {
			get { return _selectedDocs;  }
			set { _selectedDocs = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<DocumentSimpleViewDataContract> CompanyDocuments {
			get { return _companyDocuments;  }
			set { _companyDocuments = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> CompanyDocsStartIdx {
			get { return _companyDocsStartIdx;  }
			set { _companyDocsStartIdx = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> CompanyDocsEndIdx {
			get { return _companyDocsEndIdx;  }
			set { _companyDocsEndIdx = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> CompanyDocsPageNumber {
			get { return _companyDocsPageNumber;  }
			set { _companyDocsPageNumber = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<bool> SaveToCompanyDocs {
			get { return _saveToCompanyDocs;  }
			set { _saveToCompanyDocs = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string CustomOwnerCodes {
			get { return _customOwnerCodes;  }
			set { _customOwnerCodes = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string CustomOwnerTypes {
			get { return _customOwnerTypes;  }
			set { _customOwnerTypes = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string SignatureType {
			get { return _signatureType;  }
			set { _signatureType = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ProcessCodeBuyer {
			get { return _processCodeBuyer;  }
			set { _processCodeBuyer = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ProcessCodeSupplier {
			get { return _processCodeSupplier;  }
			set { _processCodeSupplier = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<bool> IsChangeDocument {
			get { return _isChangeDocument;  }
			set { _isChangeDocument = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<bool> CheckTimestampBalance {
			get { return _checkTimestampBalance;  }
			set { _checkTimestampBalance = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string ParentUniqueIdentifier {
			get { return _parentUniqueIdentifier;  }
			set { _parentUniqueIdentifier = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string Market {
			get { return _market;  }
			set { _market = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> LineId {
			get { return _lineId;  }
			set { _lineId = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public Nullable<int> DocumentIdToRemove {
			get { return _documentIdToRemove;  }
			set { _documentIdToRemove = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries {
			get { return _docClassificationEntries;  }
			set { _docClassificationEntries = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public CustomListDataContract<DocClassificationEntryDataContract> FilteredDocClassificationEntries {
			get { return _filteredDocClassificationEntries;  }
			set { _filteredDocClassificationEntries = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string SelectedDocClassificationDesc {
			get { return _selectedDocClassificationDesc;  }
			set { _selectedDocClassificationDesc = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string SelectedDocClassificationUI {
			get { return _selectedDocClassificationUI;  }
			set { _selectedDocClassificationUI = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string SearchInputText {
			get { return _searchInputText;  }
			set { _searchInputText = value; } }
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
    	public string SearchDocClassifDesc {
			get { return _searchDocClassifDesc;  }
			set { _searchDocClassifDesc = value; } }
			
		
		/// <summary>Provides the Serialization Extension data object for this object.</summary>
		public ExtensionDataObject ExtensionData
		{
			// ExtensionData has no MessageBodyMember attribute, so it is not written as a body
			// part.
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
