using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[GeneratedCode("WebServicePatternGenerator","1.0")]		
	[MessageContract(WrapperName = "InitSupplierEvaluationManagementModelResponseMessage")]
	[Serializable]
	public partial class InitSupplierEvaluationManagementModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
	    
				[NonSerialized]        
		private ExtensionDataObject _extensionDataField;
		
		private CustomListDataContract<SupplierEvaluationIndexedSearchQueryResultSetDataContract> _matchingResult;
		
		private SupplierEvaluationIndexedSearchQueryParametersDataContract _searchCriteria;
		
		private Nullable<Boolean> _displayAdvancedParams;
		
		private Nullable<Boolean> _searchExecuted;
		
		private Nullable<Int32> _pageNumber;
		
		private Nullable<Int32> _startIndex;
		
		private Nullable<Int32> _endIndex;
		
		private Nullable<Int32> _currentPagingStyle;
		
		private Nullable<Boolean> _customSearchMode;
		
		private FolderDataContract _selectedFolder;
		
		private CustomListDataContract<SupplierEvaluationLocationDataContract> _supplierEvaluationLocations;
		
		private CustomListDataContract<FolderDataContract> _extraFolders;
		
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		

       	[MessageBodyMember]
		public CustomListDataContract<SupplierEvaluationIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get{ return _matchingResult; }
            set{ _matchingResult = value; }       
        }
		
       	[MessageBodyMember]
		public SupplierEvaluationIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get{ return _searchCriteria; }
            set{ _searchCriteria = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Boolean> DisplayAdvancedParams
        {
            get{ return _displayAdvancedParams; }
            set{ _displayAdvancedParams = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Boolean> SearchExecuted
        {
            get{ return _searchExecuted; }
            set{ _searchExecuted = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Int32> PageNumber
        {
            get{ return _pageNumber; }
            set{ _pageNumber = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Int32> StartIndex
        {
            get{ return _startIndex; }
            set{ _startIndex = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Int32> EndIndex
        {
            get{ return _endIndex; }
            set{ _endIndex = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Int32> CurrentPagingStyle
        {
            get{ return _currentPagingStyle; }
            set{ _currentPagingStyle = value; }       
        }
		
       	[MessageBodyMember]
		public Nullable<Boolean> CustomSearchMode
        {
            get{ return _customSearchMode; }
            set{ _customSearchMode = value; }       
        }
		
       	[MessageBodyMember]
		public FolderDataContract SelectedFolder
        {
            get{ return _selectedFolder; }
            set{ _selectedFolder = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<SupplierEvaluationLocationDataContract> SupplierEvaluationLocations
        {
            get{ return _supplierEvaluationLocations; }
            set{ _supplierEvaluationLocations = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get{ return _extraFolders; }
            set{ _extraFolders = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get{ return _customQueryResult; }
            set{ _customQueryResult = value; }       
        }
		
       	[MessageBodyMember]
		public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get{ return _customQueryColumns; }
            set{ _customQueryColumns = value; }       
        }
		public ExtensionDataObject ExtensionData 
	    { 
	       get { return _extensionDataField; } 
	       set { _extensionDataField = value; } 
	    }
    }
}
