/*
 * Carries the input for initialising a data-sheet template management model as a WCF request
 * message: one search-parameter object and four strings as MessageBodyMember properties, plus an
 * ExtensionData buffer. Its members match those of
 * InitDataSheetTemplateManagementBulkActionModelRequestMessageGenerated, but the two are separate
 * types, so an edit to one does not reach the other. All three constructors forward to the
 * matching RequestMessageDataContract constructor and assign no field, so body members start null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public partial class InitDataSheetTemplateManagementModelRequestMessageGenerated
        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps field-based formatters from writing the extension buffer.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract _initialSearchParametersField;
        
        private string _perpectiveNameField;
        
        private string _loggedUserCodeField;
        
        private string _controllerScreenCodeField;
        
        private string _controllerInitActionNameField;
        
        /// <summary>
        /// Protected, so only derived classes such as
        /// InitDataSheetTemplateManagementModelRequestMessage can build an instance without a
        /// caller or request info.
        /// </summary>
        protected InitDataSheetTemplateManagementModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes the caller on unchanged; no body member is set here.
        /// </summary>
        public InitDataSheetTemplateManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Seeds the base from a RequestMessageInfo; the body members still start null.
        /// </summary>
        public InitDataSheetTemplateManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Left null unless assigned; no default search is built here.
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
        /// The element name on the wire is this exact property name, so renaming it breaks existing
        /// callers.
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
