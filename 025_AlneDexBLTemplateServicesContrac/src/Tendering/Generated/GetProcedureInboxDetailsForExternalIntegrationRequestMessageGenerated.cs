/*
 * Carries one string identifier as the only message body member of a request built on
 * RequestMessageDataContract. ExtensionData has no body member attribute, so it holds unrecognised
 * incoming data without being sent as part of the body.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute]
	public class GetProcedureInboxDetailsForExternalIntegrationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
	{
		private string _procedureRequestUniqueIdentifier;
		/// <summary>
		/// NonSerialized keeps this field out of binary serialization; it only backs ExtensionData.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so code outside the class hierarchy must build an instance from an
		/// IRequestCaller or a RequestMessageInfo, each handed to the base unchanged.
		/// </summary>
		protected GetProcedureInboxDetailsForExternalIntegrationRequestMessageGenerated(){}
        public GetProcedureInboxDetailsForExternalIntegrationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureInboxDetailsForExternalIntegrationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        
        [MessageBodyMemberAttribute]
        public string ProcedureRequestUniqueIdentifier 
        {
        	get {return _procedureRequestUniqueIdentifier;}
        	set {_procedureRequestUniqueIdentifier = value;}
        }
        
        public ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
