/*
 * Defines the WCF request and response message contracts for initialising a location select view
 * in contracts management. The request has no body members of its own. The response returns a list
 * of LocationDataContract search results, the selected locations as strings, and start index, end
 * index and page number values. Every member is a plain get/set over a private field, so values
 * are null until set and no checks run. The generated partial classes hold the members, and the
 * unsuffixed subclasses only forward constructors.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Community.Contracts.Common;
    
    
    [MessageContract()]
    public partial class InitLocationSelectViewInContractsManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so outside the class hierarchy a request is built only from an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected InitLocationSelectViewInContractsManagementModelRequestMessageGenerated()
        {
        }
        public InitLocationSelectViewInContractsManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        public InitLocationSelectViewInContractsManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        public ExtensionDataObject ExtensionData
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
    }
    
    [MessageContract()]
    public partial class InitLocationSelectViewInContractsManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All fields start null, including the three Nullable&lt;int&gt; paging values.
        /// </summary>
        private CustomListDataContract<LocationDataContract> _locationsSearchResults;
        private CustomListDataContract<string> _selectedLocation;
        private Nullable<int> _locationsStartIdx;
        private Nullable<int> _locationsEndIdx;
        private Nullable<int> _locationsPageNumber;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public CustomListDataContract<LocationDataContract> LocationsSearchResults
        {
            get
            {
                return this._locationsSearchResults;
            }
            set
            {
                this._locationsSearchResults = value;
            }
        }
        
        /// <summary>
        /// A list of strings, not of LocationDataContract; nothing here checks that each string
        /// matches an entry in LocationsSearchResults.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedLocation
        {
            get
            {
                return this._selectedLocation;
            }
            set
            {
                this._selectedLocation = value;
            }
        }
        
        /// <summary>
        /// The start index, end index and page number are stored separately and no relation among
        /// them is enforced, so a start of 20 with an end of 10 is kept as given.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> LocationsStartIdx
        {
            get
            {
                return this._locationsStartIdx;
            }
            set
            {
                this._locationsStartIdx = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<int> LocationsEndIdx
        {
            get
            {
                return this._locationsEndIdx;
            }
            set
            {
                this._locationsEndIdx = value;
            }
        }
        
        /// <summary>
        /// Not derived from the two indexes. It is null when not set or when set to null, so
        /// readers must test HasValue before using Value.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> LocationsPageNumber
        {
            get
            {
                return this._locationsPageNumber;
            }
            set
            {
                this._locationsPageNumber = value;
            }
        }
        
        /// <summary>
        /// Holds the IExtensibleDataObject payload; with no MessageBodyMember, it is not sent as a
        /// body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public partial class InitLocationSelectViewInContractsManagementModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitLocationSelectViewInContractsManagementModelRequestMessageGenerated
    {
        protected InitLocationSelectViewInContractsManagementModelRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Forwards the caller through the generated class to RequestMessageDataContract, adding no
        /// state of its own.
        /// </summary>
        public InitLocationSelectViewInContractsManagementModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitLocationSelectViewInContractsManagementModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    [MessageContract()]
    public partial class InitLocationSelectViewInContractsManagementModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitLocationSelectViewInContractsManagementModelResponseMessageGenerated
    {
    }
}
