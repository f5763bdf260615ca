/*
 * Response message body for a full company search view. It returns the search parameters alongside
 * the rows they produced, the chosen companies as strings and the paging position. It also gives
 * the category selection twice: as a list of long values and as one category reference record.
 * Nine members are written as body elements in Order 0 to 8. None is computed or validated here,
 * so every value is exactly what the service assigned, and any of them may be null on arrival.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitCompanySearchViewFullModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Selected companies as strings; nothing here ties them to entries in
        /// _companiesSearchResult.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedCompanies;

        /// <summary>
        /// The criteria and the result travel together, so the receiver gets the query that
        /// produced the rows; the class does not check that they match.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsQueryParametersDataContract _companiesSearchCriteria;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsQueryResultSetDataContract> _companiesSearchResult;

        private string _supplierBusinessCardName;

        /// <summary>
        /// The three page values are independent nullable ints. No relation such as StartIndex
        /// &lt;= EndIndex is enforced, and null means unset rather than zero.
        /// </summary>
        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        private System.Nullable<int> _pageNumber;

        /// <summary>
        /// Category selection as long values, kept apart from the single _companySearchCategory
        /// record; the two are not synchronised here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _categoriesSelected;

        private Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract _companySearchCategory;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The Order values 0 to 8 fix the element sequence; changing them alters the layout that
        /// both ends read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedCompanies
        {
            get
            {
                return _selectedCompanies;
            }
            set
            {
                _selectedCompanies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsQueryParametersDataContract CompaniesSearchCriteria
        {
            get
            {
                return _companiesSearchCriteria;
            }
            set
            {
                _companiesSearchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsQueryResultSetDataContract> CompaniesSearchResult
        {
            get
            {
                return _companiesSearchResult;
            }
            set
            {
                _companiesSearchResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string SupplierBusinessCardName
        {
            get
            {
                return _supplierBusinessCardName;
            }
            set
            {
                _supplierBusinessCardName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                _startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                _endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return _pageNumber;
            }
            set
            {
                _pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> CategoriesSelected
        {
            get
            {
                return _categoriesSelected;
            }
            set
            {
                _categoriesSelected = value;
            }
        }
        
        /// <summary>
        /// Order=8 makes this the last body element; it is a single reference record, unlike the
        /// list in CategoriesSelected.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract CompanySearchCategory
        {
            get
            {
                return _companySearchCategory;
            }
            set
            {
                _companySearchCategory = value;
            }
        }
        
        /// <summary>
        /// No MessageBodyMember attribute, so it is left out of the body; the backing field is also
        /// NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
    
    #pragma warning restore 1591
}
