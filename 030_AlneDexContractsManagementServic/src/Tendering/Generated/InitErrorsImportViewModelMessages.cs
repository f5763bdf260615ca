/*
 * Defines the WCF request and response message contracts for initialising an errors import view
 * model. The request carries a parent model key and a controller init action name. The response
 * returns a list of ErrorsImportDataContract entries together with a parent model key. Nothing in
 * these classes copies the request key into the response, so whatever builds the response must set
 * it. Generated partial classes hold the members, and the unsuffixed subclasses only forward
 * constructors.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [MessageContract()]
    public partial class InitErrorsImportViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _parentmodelkey;
        private string _controllerInitActionName;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so callers outside the hierarchy must use one of the constructors that takes
        /// an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected InitErrorsImportViewModelRequestMessageGenerated()
        {
        }
        public InitErrorsImportViewModelRequestMessageGenerated(IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        public InitErrorsImportViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        
        /// <summary>
        /// The body member name defaults to the property name, so this part is sent as
        /// parentmodelkey in lower case while the response uses ParentModelKey. Renaming either
        /// property changes the element the other side expects.
        /// </summary>
        [MessageBodyMember()]
        public string parentmodelkey
        {
            get
            {
                return this._parentmodelkey;
            }
            set
            {
                this._parentmodelkey = value;
            }
        }
        
        /// <summary>
        /// Stored as given; the class does not check that the text names any existing action.
        /// </summary>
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
    public partial class InitErrorsImportViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<ErrorsImportDataContract> _errors;
        private string _parentModelKey;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A null list and an empty list are both kept as given, so readers must handle null before
        /// counting or iterating errors.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ErrorsImportDataContract> Errors
        {
            get
            {
                return this._errors;
            }
            set
            {
                this._errors = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentModelKey
        {
            get
            {
                return this._parentModelKey;
            }
            set
            {
                this._parentModelKey = value;
            }
        }
        
        /// <summary>
        /// Kept outside the message body because it has no MessageBodyMember; it only holds the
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
    public partial class InitErrorsImportViewModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitErrorsImportViewModelRequestMessageGenerated
    {
        protected InitErrorsImportViewModelRequestMessage() : 
                base()
        {
        }
        public InitErrorsImportViewModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitErrorsImportViewModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    [MessageContract()]
    public partial class InitErrorsImportViewModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitErrorsImportViewModelResponseMessageGenerated
    {
    }
}
