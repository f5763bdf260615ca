/*
 * Response message body that returns a page of company search rows together with selection state
 * and paging position. One list carries the rows. Three members describe the selection as a single
 * item, a list of items and an all-selected flag. Three nullable integers locate the page, and one
 * more nullable flag marks admin mode. Every member is a plain stored value written as a body
 * element in Order 0 to 7, and any nullable one may arrive as null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitCompanyDataSearchBLViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// CustomListDataContract of result rows; null and an empty list are distinct values that a
        /// receiver may have to handle separately.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract> _companies;

        /// <summary>
        /// A single selected value kept apart from _selectedItems and _isSelectedAll; nothing in
        /// this class keeps the three consistent with one another.
        /// </summary>
        private string _selectedItem;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedItems;

        private System.Nullable<bool> _isSelectedAll;

        /// <summary>
        /// StartIndex, EndIndex and PageNumber are independent nullable ints. No code here checks
        /// that StartIndex &lt;= EndIndex or derives one from another, so the producer must set
        /// each one itself.
        /// </summary>
        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        private System.Nullable<int> _pageNumber;

        private System.Nullable<bool> _inAdminMode;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The Order values 0 to 7 across these properties fix the body element sequence; inserting
        /// a member means renumbering, which changes the message layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract> Companies
        {
            get
            {
                return _companies;
            }
            set
            {
                _companies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            set
            {
                _selectedItems = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public System.Nullable<bool> IsSelectedAll
        {
            get
            {
                return _isSelectedAll;
            }
            set
            {
                _isSelectedAll = value;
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
        
        /// <summary>
        /// Order=7 makes InAdminMode the last body element; it can be null, false or true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public System.Nullable<bool> InAdminMode
        {
            get
            {
                return _inAdminMode;
            }
            set
            {
                _inAdminMode = value;
            }
        }
        
        /// <summary>
        /// This property is untagged, so it is not part of the message body; it only satisfies
        /// IExtensibleDataObject.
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
