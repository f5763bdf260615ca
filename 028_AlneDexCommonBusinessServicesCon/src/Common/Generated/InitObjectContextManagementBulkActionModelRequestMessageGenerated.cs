/*
 * Request that opens the bulk-action view of meta object context management, carrying initial
 * search parameters and four strings: a perspective name, the logged user code, a screen code and
 * an init action name. It has the same members as the plain management request in this namespace,
 * so both are filled the same way. One public constructor takes an IRequestCaller and the other a
 * RequestMessageInfo, and each only passes its argument to the base request type.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; the class creates no default search parameters.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// All four strings are stored as given, with no trimming and no check for null or empty
        /// text.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pick a constructor that supplies a caller or request
        /// info, while derived types can chain to this one.
        /// </summary>
        protected InitObjectContextManagementBulkActionModelRequestMessageGenerated()
        {
        }
        
        public InitObjectContextManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// The two public overloads differ only in what they pass up; neither sets a body member,
        /// so those are assigned after construction.
        /// </summary>
        public InitObjectContextManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                this._initialSearchParameters = value;
            }
        }
        
        [MessageBodyMember()]
        public string PerpectiveName
        {
            get
            {
                return this._perpectiveName;
            }
            set
            {
                this._perpectiveName = value;
            }
        }
        
        [MessageBodyMember()]
        public string LoggedUserCode
        {
            get
            {
                return this._loggedUserCode;
            }
            set
            {
                this._loggedUserCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string ControllerScreenCode
        {
            get
            {
                return this._controllerScreenCode;
            }
            set
            {
                this._controllerScreenCode = value;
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
