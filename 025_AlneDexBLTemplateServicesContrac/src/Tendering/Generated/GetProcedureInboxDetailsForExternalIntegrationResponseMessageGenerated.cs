/*
 * Carries the reply to an inbox-details request for an external integration. It holds three
 * descriptive strings, lists of opening phases, replies and documents, and company references
 * keyed by a 64-bit number. The outcome is made of a success flag, a stack trace, an optional
 * error code and two lists of error messages. Every field is a plain get/set pair exposed as a
 * message body member, so the class does no checking, and any member left unset goes out as its
 * default. ExtensionData keeps unrecognised incoming data and is not a body member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureInboxDetailsForExternalIntegrationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
	{
		private string _procedureReference;
		private string _businessOperation;
		private string _procedureType;
		/// <summary>
		/// The three list fields use CustomListDataContract and, like every reference field here,
		/// stay null unless a setter is called; no empty list is created for them.
		/// </summary>
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract> _openingPhases;
		private CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract> _replies;
		private CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _documents;
		/// <summary>
		/// Keys are Int64 values and are unique under Dictionary rules. The dictionary is null
		/// until assigned, and nothing here links its keys to the entries in the other lists.
		/// </summary>
		private System.Collections.Generic.Dictionary<System.Int64, global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _companiesByInbox;
		/// <summary>
		/// Defaults to false, so a response whose outcome is never set reads as unsuccessful.
		/// </summary>
		private Boolean _success;
		/// <summary>
		/// A plain string body member, so whatever text is assigned here is sent to the caller as
		/// it stands.
		/// </summary>
		private string _stackTrace;
		/// <summary>
		/// Nullable, so a response with no error code can be told apart from one carrying any code
		/// value.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract? _errorCode;
		/// <summary>
		/// ErrorMessages and ErrorMessagesAdditional are two separate string lists; both are null
		/// until set, and the class neither fills nor merges them.
		/// </summary>
		private CustomListDataContract<string> _errorMessages;
		private CustomListDataContract<string> _errorMessagesAdditional;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute]
        public string ProcedureReference 
        {
        	get {return _procedureReference;}
        	set {_procedureReference = value;}
        }
        
		[MessageBodyMemberAttribute]
        public string BusinessOperation 
        {
        	get {return _businessOperation;}
        	set {_businessOperation = value;}
        }
        
		[MessageBodyMemberAttribute]
        public string ProcedureType 
        {
        	get {return _procedureType;}
        	set {_procedureType = value;}
        }
        
		[MessageBodyMemberAttribute]
        public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract> OpeningPhases 
        {
        	get {return _openingPhases;}
        	set {_openingPhases = value;}
        }
        
		[MessageBodyMemberAttribute]
        public CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract> Replies 
        {
        	get {return _replies;}
        	set {_replies = value;}
        }
        
		[MessageBodyMemberAttribute]
        public CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Documents 
        {
        	get {return _documents;}
        	set {_documents = value;}
        }
        
		[MessageBodyMemberAttribute]
        public System.Collections.Generic.Dictionary<System.Int64, global::AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> CompaniesByInbox 
        {
        	get {return _companiesByInbox;}
        	set {_companiesByInbox = value;}
        }
        
		[MessageBodyMemberAttribute]
        public Boolean Success 
        {
        	get {return _success;}
        	set {_success = value;}
        }
        
		[MessageBodyMemberAttribute]
        public string StackTrace 
        {
        	get {return _stackTrace;}
        	set {_stackTrace = value;}
        }
        
		[MessageBodyMemberAttribute]
        public global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract? ErrorCode 
        {
        	get {return _errorCode;}
        	set {_errorCode = value;}
        }
        
		[MessageBodyMemberAttribute]
        public CustomListDataContract<string> ErrorMessages 
        {
        	get {return _errorMessages;}
        	set {_errorMessages = value;}
        }
        
		[MessageBodyMemberAttribute]
        public CustomListDataContract<string> ErrorMessagesAdditional 
        {
        	get {return _errorMessagesAdditional;}
        	set {_errorMessagesAdditional = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
