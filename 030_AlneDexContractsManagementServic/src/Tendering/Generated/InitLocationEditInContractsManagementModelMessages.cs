/*
 * Defines the WCF request and response message contracts for initialising a location edit model in
 * contracts management. The request names the location by a unique identifier string and carries a
 * controller init action name. The response returns the LocationDataContract, display names for
 * the selected location, country, province and city, a reference data root code, a list of found
 * reference data locations and a default country code. All members are plain get/set pairs over
 * private fields with no validation. The generated partial classes hold the members, and the
 * unsuffixed subclasses in the parent namespace only forward constructors.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    
    
    [MessageContract()]
    public partial class InitLocationEditInContractsManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _locationUniqueIdentifier;
        private string _controllerInitActionName;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so code outside the class hierarchy must pass an IRequestCaller or a
        /// RequestMessageInfo to build a request.
        /// </summary>
        protected InitLocationEditInContractsManagementModelRequestMessageGenerated()
        {
        }
        public InitLocationEditInContractsManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        public InitLocationEditInContractsManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        
        /// <summary>
        /// Stored as given, so null, empty or unknown identifiers are not rejected here.
        /// </summary>
        [MessageBodyMember()]
        public string LocationUniqueIdentifier
        {
            get
            {
                return this._locationUniqueIdentifier;
            }
            set
            {
                this._locationUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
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
    public partial class InitLocationEditInContractsManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every field starts null; the four selected name strings are separate from
        /// _currentLocation, and nothing here keeps them in step with it.
        /// </summary>
        private LocationDataContract _currentLocation;
        private string _selectedLocationName;
        private string _selectedCountryName;
        private string _selectedProvinceName;
        private string _selectedCityName;
        private string _locationRefDataRootCode;
        private CustomListDataContract<LocationRefDataDataContract> _foundLocations;
        private string _defaultCountryCode;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public LocationDataContract CurrentLocation
        {
            get
            {
                return this._currentLocation;
            }
            set
            {
                this._currentLocation = value;
            }
        }
        
        /// <summary>
        /// Set on its own rather than read from CurrentLocation, so a caller that changes
        /// CurrentLocation must update this name too.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedLocationName
        {
            get
            {
                return this._selectedLocationName;
            }
            set
            {
                this._selectedLocationName = value;
            }
        }
        
        /// <summary>
        /// The country, province and city names are independent strings; the class does not check
        /// that the city lies in the province or the province in the country.
        /// </summary>
        [MessageBodyMember()]
        public string SelectedCountryName
        {
            get
            {
                return this._selectedCountryName;
            }
            set
            {
                this._selectedCountryName = value;
            }
        }
        
        [MessageBodyMember()]
        public string SelectedProvinceName
        {
            get
            {
                return this._selectedProvinceName;
            }
            set
            {
                this._selectedProvinceName = value;
            }
        }
        
        [MessageBodyMember()]
        public string SelectedCityName
        {
            get
            {
                return this._selectedCityName;
            }
            set
            {
                this._selectedCityName = value;
            }
        }
        
        /// <summary>
        /// Plain string; nothing here checks the entries of FoundLocations against it.
        /// </summary>
        [MessageBodyMember()]
        public string LocationRefDataRootCode
        {
            get
            {
                return this._locationRefDataRootCode;
            }
            set
            {
                this._locationRefDataRootCode = value;
            }
        }
        
        /// <summary>
        /// A list of LocationRefDataDataContract; null and an empty list are kept apart, so readers
        /// must test for null before iterating.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<LocationRefDataDataContract> FoundLocations
        {
            get
            {
                return this._foundLocations;
            }
            set
            {
                this._foundLocations = value;
            }
        }
        
        /// <summary>
        /// Not compared with SelectedCountryName or CurrentLocation; it is stored exactly as set.
        /// </summary>
        [MessageBodyMember()]
        public string DefaultCountryCode
        {
            get
            {
                return this._defaultCountryCode;
            }
            set
            {
                this._defaultCountryCode = value;
            }
        }
        
        /// <summary>
        /// Lacks a MessageBodyMember, so it is not a body part; it just holds the
        /// IExtensibleDataObject payload.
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
    public partial class InitLocationEditInContractsManagementModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitLocationEditInContractsManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Keeps the protected rule of the generated constructor on the unsuffixed type.
        /// </summary>
        protected InitLocationEditInContractsManagementModelRequestMessage() : 
                base()
        {
        }
        public InitLocationEditInContractsManagementModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitLocationEditInContractsManagementModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    [MessageContract()]
    public partial class InitLocationEditInContractsManagementModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitLocationEditInContractsManagementModelResponseMessageGenerated
    {
    }
}
