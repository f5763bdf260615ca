/*
 * Request that opens the meta object context management view, carrying initial search parameters
 * plus a perspective name, logged user code, controller screen code and controller init action
 * name. Its members match the bulk-action request in this namespace one for one, so the two differ
 * only by type. Each public constructor passes its IRequestCaller or RequestMessageInfo straight
 * to the base request type and sets nothing else.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; no default search parameters are created, so a caller that wants an
        /// initial search must assign one.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Stored as given with no check for null or empty text, as are the other three strings.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so the derived request type can chain to it while outside code has to supply
        /// a caller or request info.
        /// </summary>
        protected InitObjectContextManagementModelRequestMessageGenerated()
        {
        }
        
        public InitObjectContextManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Like the IRequestCaller overload, it only forwards its argument, and the body members
        /// stay unset until assigned.
        /// </summary>
        public InitObjectContextManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
