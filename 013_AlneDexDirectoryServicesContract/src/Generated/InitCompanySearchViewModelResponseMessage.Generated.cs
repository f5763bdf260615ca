using Fenlalio.CommonLibrary.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Remote.Advanced.Properties.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
using AlneDex.CommonBusiness.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ControllerExtension;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Shared;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Remote.Advanced.Tasks.Contracts.SOA.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Remote.Advanced.Helpers.Contracts.SOA.Planner.DataContracts.Generated;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    /// <summary>
    /// Cód.: LASN20230308094524.42
    /// 
    /// InitCompanySearchViewModel method response data contract.
    /// </summary>
    [MessageContract()]
    public class InitCompanySearchViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Cód.: LASN20230308094524.43
        /// 
        /// Companies match results.
        /// </summary>
        private CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> _companies;
        
        /// <summary>
        /// Cód.: LASN20230308094524.44
        /// 
        /// Selected company Id field.
        /// </summary>
        private Nullable<long> _selectedItemId;
        
        /// <summary>
        /// Cód.: LASN20230308094524.45
        /// 
        /// Selected company code field.
        /// </summary>
        private string _selectedItem;
        
        /// <summary>
        /// Cód.: LASN20230308094524.46
        /// 
        /// Selected company Name field.
        /// </summary>
        private string _selectedItemName;
        
        /// <summary>
        /// Cód.: LASN20230308094524.47
        /// 
        /// Selected companies codes field.
        /// </summary>
        private CustomListDataContract<string> _selectedItems;
        
        /// <summary>
        /// Cód.: LASN20230308094524.48
        /// 
        /// First line of the result.
        /// </summary>
        private Nullable<int> _startIndex;
        
        /// <summary>
        /// Cód.: LASN20230308094524.49
        /// 
        /// Last line of the result.
        /// </summary>
        private Nullable<int> _endIndex;
        
        /// <summary>
        /// Cód.: LASN20230308094524.50
        /// 
        /// Current document listing's page number.
        /// </summary>
        private Nullable<int> _pageNumber;
        
        /// <summary>
        /// Cód.: LASN20230308094524.51
        /// 
        /// Views in admin mode field?
        /// </summary>
        private Nullable<bool> _inAdminMode;
        
        /// <summary>
        /// Cód.: LASN20230308094524.52
        /// 
        /// Current search string
        /// </summary>
        private string _currentSearchString;
        
        /// <summary>
        /// Keeps unknown elements so that fields from newer versions are not lost on a round trip.
        /// This field is left out of binary serialization.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Cód.: LASN20230308094524.53
        /// 
        /// Companies match results.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Companies
        {
            // These are the rows for the current page only, as bounded by StartIndex and EndIndex.
            // They are not the whole match set.
            get
            {
                return this._companies;
            }
            set
            {
                this._companies = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.54
        /// 
        /// Selected company Id field.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> SelectedItemId
        {
            // SelectedItemId, SelectedItem and SelectedItemName describe one company seen through
            // its id, code and name. Nothing here keeps the three in agreement.
            get
            {
                return this._selectedItemId;
            }
            set
            {
                this._selectedItemId = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.55
        /// 
        /// Selected company code field.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            set
            {
                this._selectedItem = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.56
        /// 
        /// Selected company Name field.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedItemName
        {
            get
            {
                return this._selectedItemName;
            }
            set
            {
                this._selectedItemName = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.57
        /// 
        /// Selected companies codes field.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedItems
        {
            // These are the codes of several selected companies, separate from the single
            // SelectedItem. The list may be null when nothing is selected.
            get
            {
                return this._selectedItems;
            }
            set
            {
                this._selectedItems = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.58
        /// 
        /// First line of the result.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.59
        /// 
        /// Last line of the result.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.60
        /// 
        /// Current document listing's page number.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.61
        /// 
        /// Views in admin mode field?
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> InAdminMode
        {
            // A null value is neither admin mode nor normal mode. The consumer has to choose a
            // default.
            get
            {
                return this._inAdminMode;
            }
            set
            {
                this._inAdminMode = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.62
        /// 
        /// Current search string
        /// </summary>
        [MessageBodyMember()]
        public string CurrentSearchString
        {
            // The search text that produced Companies, sent back so the screen can show it again
            // or rerun it.
            get
            {
                return this._currentSearchString;
            }
            set
            {
                this._currentSearchString = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        /// <summary>
        /// WCF needs this public parameterless constructor to build the response.
        /// </summary>
        public InitCompanySearchViewModelResponseMessageGenerated()
        {
        }
    }
}
