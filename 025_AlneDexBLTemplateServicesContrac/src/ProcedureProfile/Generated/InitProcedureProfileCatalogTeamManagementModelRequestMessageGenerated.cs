/*
 * Defines the WCF request message for initialising the team management model of the
 * procedure-profile catalog. Its body holds team indexed-search parameters and four strings for
 * perspective, logged user, controller screen and controller init action, each stored and returned
 * unchanged. The three constructors forward to the shared request base, and the subclass
 * InitProcedureProfileCatalogTeamManagementModelRequestMessage repeats them. Its members are
 * identical to those of the bulk-action request.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementModelRequestMessage Class 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitProcedureProfileCatalogTeamManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Typed to the team parameters, matching the SearchCriteria type of the team management
        /// response; null passes through without a check.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The strings are not trimmed, validated or defaulted; an unset one stays null.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;

		/// <summary>
		/// NonSerialized removes this field from formatters that honor it; only ExtensionData reads
		/// or writes it.
		/// </summary>
		[global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitProcedureProfileCatalogTeamManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name
        /// </summary>
        /// <param name="reqCaller">Caller of the service</param>
        public InitProcedureProfileCatalogTeamManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name, TransactionId, MessageId and InterChangeId from the Request Params
        /// </summary>
        /// <param name="reqInfo">Service Request Information</param>
        public InitProcedureProfileCatalogTeamManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// InitialSearchParameters Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                // Assignment only, so assigning null clears earlier parameters.
                this._initialSearchParameters = value;
            }
        }
        
        /// <summary>
        /// PerpectiveName Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get
            {
                // The body element name follows the property name, PerpectiveName spelling
                // included, because MessageBodyMember sets no explicit Name.
                return this._perpectiveName;
            }
            set
            {
                this._perpectiveName = value;
            }
        }
        
        /// <summary>
        /// LoggedUserCode Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        /// <summary>
        /// ControllerScreenCode Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        /// <summary>
        /// ControllerInitActionName Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // IExtensibleDataObject requires this property, and without MessageBodyMember it is
            // not a body part of the request.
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

#pragma warning restore 1591
