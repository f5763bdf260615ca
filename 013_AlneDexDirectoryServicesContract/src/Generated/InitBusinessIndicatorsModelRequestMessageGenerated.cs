/*
 * Carries the request that opens the business indicators model. It holds initial search parameters
 * from the Tendering contracts, plus the PerpectiveName, LoggedUserCode, ControllerScreenCode and
 * ControllerInitActionName strings. Every one is a message body member with a plain get and set,
 * so the service receives exactly what the caller assigned, null included. Its constructors mirror
 * the other request messages and require an IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBusinessIndicatorsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Excluded from formatter-based serialization and from the message body. It only carries
        /// unrecognised members for IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Uses a Tendering contract type rather than a CompanyProfiles one, and stays null unless
        /// the caller assigns it.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// The member keeps the spelling PerpectiveName. A message body member takes its name from
        /// the member by default, so renaming it would change the name the other side reads.
        /// </summary>
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        /// <summary>
        /// Protected, so code outside the hierarchy cannot build this request without a caller or
        /// request info.
        /// </summary>
        protected InitBusinessIndicatorsModelRequestMessageGenerated()
        {
        }
        public InitBusinessIndicatorsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitBusinessIndicatorsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract InitialSearchParameters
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
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
