/*
 * Carries the input for initialising a data-sheet template bulk-action management model as a WCF
 * request message with five MessageBodyMember properties, one search-parameter object and four
 * strings, plus an ExtensionData buffer. Instances are built through the three constructors, each
 * handing its argument to the matching RequestMessageDataContract constructor and setting nothing
 * itself. The partial subclass InitDataSheetTemplateManagementBulkActionModelRequestMessage
 * forwards to each of these constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public partial class InitDataSheetTemplateManagementBulkActionModelRequestMessageGenerated
        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing store for ExtensionData; NonSerialized excludes it from formatters that
        /// serialize fields directly.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract _initialSearchParametersField;
        
        private string _perpectiveNameField;
        
        private string _loggedUserCodeField;
        
        private string _controllerScreenCodeField;
        
        private string _controllerInitActionNameField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy cannot create an instance without a caller or
        /// request info, while derived classes still reach it through base().
        /// </summary>
        protected InitDataSheetTemplateManagementBulkActionModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Forwards the caller to the base constructor and assigns no field here, so every body
        /// member starts null until it is set.
        /// </summary>
        public InitDataSheetTemplateManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the caller overload, but seeded from a RequestMessageInfo; the body members
        /// again start null.
        /// </summary>
        public InitDataSheetTemplateManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// May be left null; nothing in this class supplies a default set of search parameters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParametersField;
            }
            set
            {
                this._initialSearchParametersField = value;
            }
        }
        
        /// <summary>
        /// The wire element takes this exact property name, so any rename, even of a single letter,
        /// breaks callers built on the current contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get
            {
                return this._perpectiveNameField;
            }
            set
            {
                this._perpectiveNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode
        {
            get
            {
                return this._loggedUserCodeField;
            }
            set
            {
                this._loggedUserCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode
        {
            get
            {
                return this._controllerScreenCodeField;
            }
            set
            {
                this._controllerScreenCodeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionNameField;
            }
            set
            {
                this._controllerInitActionNameField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets an object that contains data not explicitly declared on this instance, but present in the incoming data.
        ///</summary>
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
    }
}
