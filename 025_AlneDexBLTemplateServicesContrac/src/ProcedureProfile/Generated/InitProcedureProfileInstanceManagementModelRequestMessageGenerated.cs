/*
 * Defines the WCF request message for initialising the procedure-profile instance management
 * model. Its body holds procedure-profile instance search parameters and four strings for
 * perspective, logged user, controller screen and controller init action, each stored and returned
 * without checks. The protected parameterless constructor and the two public constructors pass
 * straight to the shared request base, and the subclass
 * InitProcedureProfileInstanceManagementModelRequestMessage exposes the same three. It differs
 * from the two team requests only in the type of its search parameters.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    /// <summary>
    /// InitProcedureProfileInstanceManagementModelRequestMessage Class 
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitProcedureProfileInstanceManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Uses the procedure-profile instance parameter type, not the team parameter type of the
        /// catalog team requests.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The strings are kept exactly as assigned, so null or empty values pass through.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;

		/// <summary>
		/// NonSerialized excludes this field from formatters that honor it; ExtensionData is its
		/// only accessor.
		/// </summary>
		[global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitProcedureProfileInstanceManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name
        /// </summary>
        /// <param name="reqCaller">Caller of the service</param>
        public InitProcedureProfileInstanceManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor which takes the Service Name, TransactionId, MessageId and InterChangeId from the Request Params
        /// </summary>
        /// <param name="reqInfo">Service Request Information</param>
        public InitProcedureProfileInstanceManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// InitialSearchParameters Property 
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                // Plain assignment, so assigning null clears earlier parameters.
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
                // No Name is set on MessageBodyMember, so the body element takes the property name
                // with its PerpectiveName spelling, and renaming changes the message.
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
            // IExtensibleDataObject requires this property. It has no MessageBodyMember, so it is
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
