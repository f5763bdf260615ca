/*
 * Defines the WCF request message that asks for the team bulk-action model of the
 * procedure-profile catalog to be initialised. It carries team indexed-search parameters and four
 * strings (PerpectiveName, LoggedUserCode, ControllerScreenCode and ControllerInitActionName),
 * each a field-backed body member with no checks. Construction goes through the shared request
 * base: the protected parameterless constructor and the two public ones pass straight to base, and
 * the subclass InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage exposes the
 * same three.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    /// <summary>
    /// InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage Class 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds team search parameters, not catalog ones, even though the message sits in the
        /// ProcedureProfile namespace; null is accepted here.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The four strings are stored as given, so null, empty and whitespace values all pass
        /// through unchanged.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;

		/// <summary>
		/// Excluded by NonSerialized from formatters that honor it, and reachable only through
		/// ExtensionData.
		/// </summary>
		[global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name
        /// </summary>
        /// <param name="reqCaller">Caller of the service</param>
        public InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name, TransactionId, MessageId and InterChangeId from the Request Params
        /// </summary>
        /// <param name="reqInfo">Service Request Information</param>
        public InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
                // Plain assignment; assigning null clears any parameters set earlier.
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
                // Returns the field directly. With no Name set on MessageBodyMember, the property
                // name, including the PerpectiveName spelling, becomes the body element name, so
                // renaming it changes the message shape.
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
            // IExtensibleDataObject requires this property. Unlike the string properties it is not
            // marked MessageBodyMember, so it is not a body part of the request.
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
